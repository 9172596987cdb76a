using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
{
    /// <summary>
    /// Вид сведений об уменьшении уставного капитала
    /// </summary>
    [ComVisible(true)]
    public enum LegalCapitalReduceType
    {
        Reduce,
        Imply
    }
}
