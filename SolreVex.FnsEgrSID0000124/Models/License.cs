using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Licence details. A licence can list several activities and several work addresses.
    /// SuspendDate stays DateTime.MinValue unless the licence was suspended, and EndDate likewise
    /// defaults to DateTime.MinValue when unset.
    /// </summary>
    [ComVisible(true)]
    public class License
    {
        public string Number { get; set; }
        public string Series { get; set; }
        /// <summary>
        /// Вид лицензии
        /// </summary>
        public string Type { get; set; }
        public DateTime Date { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Лицензируемый вид деятельности
        /// </summary>
        public List<string> WorkType { get; set; }
        /// <summary>
        /// Адреса места осуществления работ по лицензии
        /// </summary>
        public List<string> WorkAddress { get; set; }
        /// <summary>
        /// Орган, выдавший лицензию
        /// </summary>
        public string LicensingAuthority { get; set; }
        public DateTime SuspendDate { get; set; }
        /// <summary>
        /// Орган, выдавший решениe о приостановке действия лицензии
        /// </summary>
        public string SuspendLicensingAuthority { get; set; }
    }
}
