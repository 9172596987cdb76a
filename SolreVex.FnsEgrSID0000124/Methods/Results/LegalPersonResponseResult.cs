/*
 * Collect-step result of the short legal-entity query, holding the short LegalPerson model.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Methods.Results
{
    [ComVisible(true)]
    public class LegalPersonResponseResult : MethodResult
    {
        public LegalPerson LegalPerson { get; set; }
    }
}
