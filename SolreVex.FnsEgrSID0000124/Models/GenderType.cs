/*
 * Two gender values; an unset field reads as Male, value 0.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Пол
    /// </summary>
    [ComVisible(true)]
    public enum GenderType
    {
        Male,
        Female
    }
}
