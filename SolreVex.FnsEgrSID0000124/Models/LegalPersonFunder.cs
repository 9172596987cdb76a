/*
 * Short legal-entity fields plus this founder's capital share.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class LegalPersonFunder : ShortLegalPerson
    {
        public CapitalShare LegalCapitalShare { get; set; }
    }
}
