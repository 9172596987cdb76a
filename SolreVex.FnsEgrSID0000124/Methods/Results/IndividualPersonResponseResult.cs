using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Methods.Results
{
    /// <summary>
    /// Result of the short individual-person collect step.
    /// </summary>
    [ComVisible(true)]
    public class IndividualPersonResponseResult : MethodResult
    {
        public IndividualPerson IndividualPerson { get; set; }
    }
}
