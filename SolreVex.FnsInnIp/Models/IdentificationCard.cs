namespace SolreVex.FnsInnIp.Models
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Документ, удостоверяющий личность.
    /// </summary>
    [ComVisible(true)]
    public class IdentificationCard
    {
        public string TypeCode { get; set; }
        public string Name { get; set; }
        public string Series { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Дата выдачи в формате dd.MM.yyyy.
        /// </summary>
        public string IssueDate { get; set; }
        public string IssuePerson { get; set; }
        public string IssuePersonCode { get; set; }
    }
}
