/*
 * Groups an entity's founders into five lists by founder kind. Each list is null unless assigned,
 * and nothing links entries across lists.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class FoundersInfo
    {
        public List< LegalPersonFunder> RussianLegalPersonFunders { get; set; }
        public List< ForeignLegalPersonFunder> ForeignLegalPersonFunders { get; set; }
        public List<IndividualPersonFunder> IndividualPersonFunders { get; set; }
        public List<SubjectPersonFunder> SubjectPersonFunders { get; set; }
        public List<UnitFundFunder>UnitFundFunders { get; set; }
    }
}
