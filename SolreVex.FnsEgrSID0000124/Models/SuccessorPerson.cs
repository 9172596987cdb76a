/*
 * Short legal-entity fields plus the succession code and name.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class SuccessorPerson : ShortLegalPerson
    {
        public string SuccessionCode { get; set; }
        public string SuccessionName { get; set; }
    }
}
