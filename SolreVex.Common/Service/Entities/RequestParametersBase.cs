/*
 * Holds the request identifiers required of every asynchronous method's parameters.
 */
namespace SolreVex.Common.Service.Entities
{
    public class RequestParametersBase
    {
        public string RequestIdRef { get; set; }
        public string OriginRequestIdRef { get; set; }
    }
}
