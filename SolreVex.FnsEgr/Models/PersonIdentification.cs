using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
{
    /// <summary>
    /// x.x.2.15 PersonIdentification	Идентификаторы юридического или физического лица
    /// </summary>
    public class PersonIdentification
    {
        /// <summary>
        /// Type says how Value is read; Value is stored as a string and not checked here.
        /// </summary>
        public IdentifierType Type { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// x.x.4.17	PermanentResidenceDocument - Документ права на постоянное проживание в РФ
    /// </summary>
    public class PermanentResidenceDocument
    {
        /// <summary>
        /// DateTime.MinValue means no end date was mapped.
        /// </summary>
        public DateTime EndDate { get; set; }
        public IdentificationCard IdentificationCard { get; set; }
    }
    /// <summary>
    /// x.x.4.16 LegalCapital	Уставной (Складочный) капитал (паевых взносов) ПИФ, размер долей
    /// </summary>
    [ComVisible(true)]
    public class LegalCapital
    {
        /// <summary>
        /// Capital type and amount; the amount is decimal so that sums do not get rounding errors.
        /// </summary>
        public LegalCapitalType Type { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Document kind, number, issue date and issuing authority are copied from the answer.
    /// </summary>
    [ComVisible(true)]
    public class IdentificationCard
    {
        /// <summary>
        /// The type code and name are both kept as strings.
        /// </summary>
        public string TypeCode { get; set; }
        public string Name { get; set; }
        public string NumberSeries { get; set; }
        /// <summary>
        /// DateTime.MinValue means no issue date was mapped.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public string IssuePerson { get; set; }
        public string IssuePersonCode { get; set; }
    }
    /// <summary>
    /// Foreign address given as free text with a country.
    /// </summary>
    [ComVisible(true)]
    public class ForeignAddress
    {
        public String Country { get; set; }
        public String CountryCode { get; set; }
        public String Address { get; set; }
    }
}
