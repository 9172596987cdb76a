using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Тип идентификатора лица
    /// </summary>
    [ComVisible(true)]
    public enum IdentifierType
    {
        Inn,
        Ogrn
    }
}
