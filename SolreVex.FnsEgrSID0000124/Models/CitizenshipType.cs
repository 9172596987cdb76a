/*
 * Lists the three kinds of citizenship; RussianFederation is 0, so an unset Type reads as it.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Вид гражданства
    /// </summary>
    [ComVisible(true)]
    public enum CitizenshipType
    {
        RussianFederation,
        ForeignNational,
        Stateless
    }
}
