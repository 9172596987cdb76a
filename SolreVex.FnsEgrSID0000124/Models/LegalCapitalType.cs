/*
 * Lists capital kinds; Undefined is last (value 5), so an unset field reads as UnitTrust, not
 * Undefined.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Вид капитала
    /// </summary>
    [ComVisible(true)]
    public enum LegalCapitalType
    {
        UnitTrust,
        UnitTrustContributions,
        LegalCapital,
        SummaryFund,
        LegalFund,
        Undefined
    }
}
