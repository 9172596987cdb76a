using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Results
{
    /// <summary>
    /// Result of the short legal person query.
    /// </summary>
    [ComVisible(true)]
    public class LegalPersonRequestResult:MethodResult
    {
        /// <summary>
        /// Null unless the proxy maps a legal person answer into it.
        /// </summary>
        public LegalPerson LegalPerson { get; set; }
    }
}
