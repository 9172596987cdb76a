/*
 * Unit-fund founder: its name, a linked short legal entity and a capital share.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class UnitFundFunder
    {
        public string Name { get; set; }
        public ShortLegalPerson LawLegalPerson { get; set; }
        public CapitalShare LegalCapitalShare { get; set; }
    }
}
