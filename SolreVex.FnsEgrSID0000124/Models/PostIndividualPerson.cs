/*
 * Short individual fields plus the post's reference code, reference name and post title.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class PostIndividualPerson : ShortIndividualPerson
    {
        public string PostReferenceCode { get; set; }
        public string PostReferenceName { get; set; }
        public string PostName { get; set; }
    }
}
