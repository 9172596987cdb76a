/*
 * Founder described by a SubjectFounderType, a region and municipality, linked persons and a
 * capital share.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class SubjectPersonFunder
    {
        public SubjectFounderType Type { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string MunicipalityName { get; set; }
        /// <summary>
        /// Despite its name, this holds a whole ShortIndividualPerson object, just as
        /// LawLegalPersonName holds a ShortLegalPerson.
        /// </summary>
        public ShortIndividualPerson LawIndividualPersonCode { get; set; }
        public ShortLegalPerson LawLegalPersonName { get; set; }
        /// <summary>
        /// размер доли основателя (акционера)
        /// </summary>
        public CapitalShare LegalCapitalShare { get; set; }
    }
}
