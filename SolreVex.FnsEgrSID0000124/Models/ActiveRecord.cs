using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Действующая запись ЕГР
    /// </summary>
    [ComVisible(true)]
    public class ActiveRecord : EgrRecord
    {
        /// <summary>
        /// Код вида записи
        /// </summary>
        public string TypeCode { get; set; }
        /// <summary>
        /// Наименование вида записи
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// Код регистрирующего органа
        /// </summary>
        public string RegistratorCode { get; set; }
        /// <summary>
        /// Наименование регистрирующего органа
        /// </summary>
        public string RegistratorName { get; set; }
        /// <summary>
        /// Свидетельства, подтверждающие внесение записи
        /// </summary>
        public List<Certificate> Certificates { get; set; }
    }
}
