namespace SolreVex.FnsEgrSID0000124.Models
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Информация о записи государственной регистрации
    /// </summary>
    [ComVisible(true)]
    public class GrnRecordInfo
    {
        /// <summary>
        /// Дата внесения записи
        /// </summary>
        public DateTime GrnDate { get; set; }

        /// <summary>
        /// Номер записи в государственном реестре
        /// </summary>
        public string GrnNumber { get; set; }
    }
}
