using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Results
{
    /// <summary>
    /// Result of the full individual person collect step.
    /// </summary>
    [ComVisible(true)]
    public class FullPersonResponseResult:MethodResult
    {
        /// <summary>
        /// Null unless the proxy maps a full individual person answer into it.
        /// </summary>
        public FullIndividualPerson FullIndividualPerson { get; set; }
    }
}
