/*
 * Values are implicit: Branch is 0 and Representation 1, so an unset field reads Branch.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
{
    /// <summary>
    /// Вид подразделения
    /// </summary>
    [ComVisible(true)]
    public enum DepartmentType
    {
        Branch,
        Representation
    }
}
