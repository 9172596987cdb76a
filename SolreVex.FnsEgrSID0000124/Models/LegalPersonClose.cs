using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Closure of a legal person. CloseDate defaults to DateTime.MinValue when unset, so confirm
    /// the object is non-null before reading dates.
    /// </summary>
    [ComVisible(true)]
    public class LegalPersonClose
    {
        /// <summary>
        /// Дата прекращения юридического лица
        /// </summary>
        public DateTime CloseDate { get; set; }
        /// <summary>
        /// Код способа прекращения юридического лица
        /// </summary>
        public string СloseCode{ get; set; }
        /// <summary>
        ///  Наименование способа прекращения юридического лица
        /// </summary>
        public string СloseName { get; set; }
        /// <summary>
        /// Код органа, внесшего запись в ЕГРЮЛ
        /// </summary>
        public string RegistratorCode { get; set; }
        /// <summary>
        /// Наименование органа, внесшего запись в ЕГРЮЛ
        /// </summary>
        public string RegistratorName { get; set; }
    }
}
