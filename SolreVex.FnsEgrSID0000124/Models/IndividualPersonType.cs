using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Вид индивидуального предпринимателя
    /// </summary>
    [ComVisible(true)]
    public enum IndividualPersonType
    {
        IP,
        KFH
    }
}
