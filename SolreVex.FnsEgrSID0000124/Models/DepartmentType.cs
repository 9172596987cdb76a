/*
 * Two kinds of department; Branch is 0, so an unset value reads as Branch.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Вид подразделения
    /// </summary>
    [ComVisible(true)]
    public enum DepartmentType
    {
        Branch,
        Representative
    }
}
