using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// A registry record that is no longer in force. Its earlier registration actions are listed in
    /// DeactiveRecordInfo.
    /// </summary>
    [ComVisible(true)]
    public class DeactiveRecord
    {
        public string TypeCode { get; set; }
        public string TypeName { get; set; }
        public string RegistratorCode { get; set; }
        public string RegistratorName { get; set; }
        /// <summary>
        /// Информация о прежних регистрационных действиях по реквизитам записи ЕГРЮЛ
        /// </summary>
        public List<GrnRecordInfo> DeactiveRecordInfo { get; set; }
    }
}
