using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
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
