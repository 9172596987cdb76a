using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Гражданство
    /// </summary>
    [ComVisible(true)]
    public class Citizenship
    {
        /// <summary>
        /// Вид гражданства
        /// </summary>
        public CitizenshipType Type { get; set; }
        /// <summary>
        /// Наименование страны
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Код страны по ОКСМ
        /// </summary>
        public string CountryCode { get; set; }
    }
}
