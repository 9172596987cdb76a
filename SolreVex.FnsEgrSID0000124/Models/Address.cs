using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Адрес (место нахождения) в Российской Федерации
    /// </summary>
    [ComVisible(true)]
    public class Address
    {
        /// <summary>
        /// Индекс
        /// </summary>
        public string Index { get; set; }
        /// <summary>
        /// Код субъекта Российской Федерации
        /// </summary>
        public string RegionCode { get; set; }
        /// <summary>
        /// Субъект Российской Федерации
        /// </summary>
        public string Region { get; set; }
        /// <summary>
        /// Район
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// Город
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// Населённый пункт
        /// </summary>
        public string Locality { get; set; }
        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }
        /// <summary>
        /// Дом (владение)
        /// </summary>
        public string Building { get; set; }
        /// <summary>
        /// Корпус (строение)
        /// </summary>
        public string Housing { get; set; }
        /// <summary>
        /// Квартира (офис)
        /// </summary>
        public string Apartment { get; set; }
    }
}
