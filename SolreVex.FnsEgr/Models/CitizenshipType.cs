/*
 * Values are implicit: RussianFederation is 0, ForeignNational 1 and Stateless 2, so an unset
 * field reads RussianFederation.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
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
