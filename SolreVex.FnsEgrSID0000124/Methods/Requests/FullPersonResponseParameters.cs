/*
 * Carries the RequestId from the send step into the collect step.
 */
using SolreVex.Common.Service.Entities;

namespace SolreVex.FnsEgrSID0000124.Methods.Requests
{
    public class FullPersonResponseParameters : RequestParametersBase
    {
        public string RequestId { get; set; }
    }
}
