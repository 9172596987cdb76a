using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Сведения о регистрации в стране происхождения
    /// </summary>
    [ComVisible(true)]
    public class ForeignRegistrationPerson
    {
        /// <summary>
        /// Код страны по ОКСМ
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// Наименование страны
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Адрес в стране происхождения
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// Регистрационный номер
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// Дата регистрации
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Наименование регистрирующего органа
        /// </summary>
        public string RegistratorName { get; set; }
    }
}
