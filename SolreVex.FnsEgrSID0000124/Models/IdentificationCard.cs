using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Документ, удостоверяющий личность
    /// </summary>
    [ComVisible(true)]
    public class IdentificationCard
    {
        /// <summary>
        /// Код вида документа
        /// </summary>
        public string TypeCode { get; set; }
        /// <summary>
        /// Наименование документа
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Серия и номер документа
        /// </summary>
        public string NumberSeries { get; set; }
        /// <summary>
        /// Дата выдачи
        /// </summary>
        public System.DateTime IssueDate { get; set; }
        /// <summary>
        /// Кем выдан
        /// </summary>
        public string IssuePerson { get; set; }
        /// <summary>
        /// Код подразделения
        /// </summary>
        public string IssuePersonCode { get; set; }
    }
}
