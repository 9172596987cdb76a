namespace SolreVex.FnsEgrSID0000124.Models
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Адрес места жительства за пределами Российской Федерации
    /// </summary>
    [ComVisible(true)]
    public class ForeignAddress
    {
        /// <summary>
        /// Страна постоянного проживания
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Код страны постоянного проживания
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Адрес за пределами Российской Федерации
        /// </summary>
        public string Address { get; set; }
    }
}
