/*
 * Declares two COM-visible enums for kinds of founding subject and of legal capital; members are
 * numbered implicitly from zero.
 */
namespace SolreVex.FnsEgr.Models
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum SubjectFounderType
    {
        RussianFederation,
        RussianOrganization,
        Municipality
    }

    [ComVisible(true)]
    public enum LegalCapitalType
    {
        UnitTrust,
        UnitTrustContributions,
        LegalCapital,
        SummaryFund,
        LegalFund,
        /// <summary>
        /// Undefined is value 5, so reordering members changes the numbers that COM callers see.
        /// </summary>
        Undefined
    }
}
