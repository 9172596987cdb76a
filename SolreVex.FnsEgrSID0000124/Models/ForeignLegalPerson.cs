/*
 * Short legal-entity fields plus an address of type ForeignAddress.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class ForeignLegalPerson:ShortLegalPerson
    {
        public ForeignAddress Address { get; set; }
    }
}
