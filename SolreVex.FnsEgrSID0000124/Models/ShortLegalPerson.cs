using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Краткие сведения о юридическом лице
    /// </summary>
    [ComVisible(true)]
    public class ShortLegalPerson
    {
        /// <summary>
        /// Полное наименование
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }
        /// <summary>
        /// КПП
        /// </summary>
        public string Kpp { get; set; }
        /// <summary>
        /// ОГРН
        /// </summary>
        public string Ogrn { get; set; }
    }
}
