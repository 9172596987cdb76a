/*
 * Send-step input for both short queries: only an Identification, with no FileNumber.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;

namespace SolreVex.FnsEgrSID0000124.Methods.Requests
{
    public class ShortPersonRequestParameters : RequestParametersBase
    {
        public PersonIdentification Identification { get; set; }
    }
}
