/*
 * Carries the send step's RequestId into the short collect step.
 */
using SolreVex.Common.Service.Entities;

namespace SolreVex.FnsEgrSID0000124.Methods.Requests
{
    public class ShortPersonResponseParameters : RequestParametersBase
    {
        public string RequestId { get; set; }
    }
}
