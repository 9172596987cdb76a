using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Регистрация в Фонде социального страхования
    /// </summary>
    [ComVisible(true)]
    public class FSSRegistration
    {
        /// <summary>
        /// Регистрационный номер в ФСС
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// Государственный регистрационный номер (ГРН)
        /// </summary>
        public string Grn { get; set; }
        /// <summary>
        /// Дата регистрации
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Дата начала действия записи
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// Код исполнительного органа ФСС
        /// </summary>
        public string RegistratorCode { get; set; }
        /// <summary>
        /// Наименование исполнительного органа ФСС
        /// </summary>
        public string RegistratorName { get; set; }
    }
}
