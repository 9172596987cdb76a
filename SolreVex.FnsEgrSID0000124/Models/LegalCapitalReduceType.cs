using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Вид сведений об уменьшении уставного капитала
    /// </summary>
    [ComVisible(true)]
    public enum LegalCapitalReduceType
    {
        Address,
        Number
    }
}
