using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Methods.Results
{
    /// <summary>
    /// Result of the individual-person collect step. Both the short and the full individual queries
    /// return it.
    /// </summary>
    [ComVisible(true)]
    public class FullPersonResponseResult : MethodResult
    {
        public FullIndividualPerson FullIndividualPerson { get; set; }
    }
}
