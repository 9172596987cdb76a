/*
 * Tax registration record: Inn, Kpp, GRN, two dates, and the registering body's code and name.
 */
using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class TaxRegistration
    {
        public string Inn { get; set; }
        public string Kpp { get; set; }
        /// <summary>
        /// Государственный регистрационный номер (ГРН)
        /// </summary>
        public string Grn { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an absent date reads as DateTime.MinValue.
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        public DateTime BeginDate { get; set; }
        public string RegistratorCode { get; set; }
        public string RegistratorName { get; set; }
    }
}
