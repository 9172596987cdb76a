/*
 * Activity code entry; nothing here enforces a single Primary entry per list.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class Okved
    {
        public bool Primary { get; set; }
        public string Code { get; set; }
    }
}
