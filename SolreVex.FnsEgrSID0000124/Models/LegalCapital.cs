/*
 * Capital kind plus a decimal amount, which reads 0 when unset.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class LegalCapital
    {
        public LegalCapitalType Type { get; set; }
        public decimal Amount { get; set; }
    }
}
