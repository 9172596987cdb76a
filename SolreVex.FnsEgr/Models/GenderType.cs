/*
 * Values are implicit: Male is 0 and Female 1, so an unset field reads Male.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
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
