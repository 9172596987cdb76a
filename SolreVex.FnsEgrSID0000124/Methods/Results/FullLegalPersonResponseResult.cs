/*
 * Collect-step result of the full legal-entity query, holding a FullLegalPerson rather than a
 * LegalPerson.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Methods.Results
{
    [ComVisible(true)]
    public class FullLegalPersonResponseResult : MethodResult
    {
        public FullLegalPerson FullLegalPerson { get; set; }
    }
}
