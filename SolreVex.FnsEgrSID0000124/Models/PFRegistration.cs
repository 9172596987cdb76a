using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Pension fund registration. BeginDate marks the start of contributions and may differ from
    /// RegistrationDate.
    /// </summary>
    [ComVisible(true)]
    public class PFRegistration
    {
        public string Number { get; set; }
        /// <summary>
        /// Государственный регистрационный номер (ГРН)
        /// </summary>
        public string Grn { get; set; }
        public DateTime RegistrationDate { get; set; }
        /// <summary>	
        /// Дата начала исчисления и уплаты страховых взносов
        /// </summary>
        public DateTime BeginDate { get; set; }
        public string RegistratorCode { get; set; }
        public string RegistratorName { get; set; }
    }
}
