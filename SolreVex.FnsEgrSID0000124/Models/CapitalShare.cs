using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// NominalCost and Share are decimal amounts. Pledge marks whether the share is encumbered.
    /// </summary>
    [ComVisible(true)]
    public class CapitalShare
    {
        public decimal NominalCost { get; set; }
        /// <summary>
        /// Признак обременения долей (акций) залогом.
        /// </summary>
        public bool Pledge { get; set; }
        /// <summary>
        /// Размер доли (в рублях)
        /// </summary>
        public decimal Share { get; set; }
    }
}
