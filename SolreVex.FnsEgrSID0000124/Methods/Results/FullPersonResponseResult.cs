using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Methods.Results
{
    /// <summary>
    /// Result of the collect step of the full individual-person query.
    /// </summary>
    [ComVisible(true)]
    public class FullPersonResponseResult : MethodResult
    {
        public FullIndividualPerson FullIndividualPerson { get; set; }
    }
}
