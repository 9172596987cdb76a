using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Capital reduction. JudgmentDate applies only to reductions made by enforcement against the
    /// company's property.
    /// </summary>
    [ComVisible(true)]
    public class ReduceLegalCapitalInfo
    {
        /// <summary>
        /// Тип
        /// </summary>
        public LegalCapitalReduceType Type { get; set; }
        /// <summary>
        /// Размер уменьшения уставного капитала.
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// Дата решения о снижении уставного капитала на основании обращения взыскания на имущество юридического лица.
        /// </summary>
        public DateTime JudgmentDate { get; set; }
    }
}
