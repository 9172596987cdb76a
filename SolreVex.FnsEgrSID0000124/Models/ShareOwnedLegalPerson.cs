namespace SolreVex.FnsEgrSID0000124.Models
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Информация о доле владельца общества с долями в совокупном уставном капитале(складочном капитале)
    /// </summary>
    [ComVisible(true)]
    public class ShareOwnedLegalPerson
    {
        /// <summary>
        /// Размер доли в рублях
        /// </summary>
        public decimal NominalCost { get; set; }
    }
}
