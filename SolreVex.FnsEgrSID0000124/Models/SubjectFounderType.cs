using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Вид учредителя - публично-правового образования
    /// </summary>
    [ComVisible(true)]
    public enum SubjectFounderType
    {
        RussianFederation,
        RussianOrganization,
        Municipality
    }
}
