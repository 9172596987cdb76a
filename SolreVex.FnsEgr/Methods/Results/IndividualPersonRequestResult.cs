using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Results
{
    /// <summary>
    /// Result of the short individual person query.
    /// </summary>
    [ComVisible(true)]
    public class IndividualPersonRequestResult:MethodResult
    {
        /// <summary>
        /// Null unless the proxy maps an individual person answer into it.
        /// </summary>
        public IndividualPerson IndividualPerson { get; set; }
    }
}
