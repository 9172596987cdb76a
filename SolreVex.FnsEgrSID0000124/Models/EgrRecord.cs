namespace SolreVex.FnsEgrSID0000124.Models
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Информация о записи ЕГР
    /// </summary>
    [ComVisible(true)]
    public class EgrRecord
    {
        /// <summary>
        /// Дата внесения записи
        /// </summary>
        public DateTime EgrRecordDate { get; set; }

        /// <summary>
        /// Номер записи в ЕГРЮЛ
        /// </summary>
        public string EgrRecordNumber { get; set; }
    }
}
