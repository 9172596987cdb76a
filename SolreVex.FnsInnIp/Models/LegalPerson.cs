/*
 * Holds an organisation's Inn, Name and Ogrn as plain strings for COM callers, with no validation.
 */
namespace SolreVex.FnsInnIp.Models
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Сведения о заявителе.
    /// </summary>
    [ComVisible(true)]
    public class LegalPerson
    {
        public string Inn { get; set; }
        public string Name { get; set; }
        public string Ogrn { get; set; }
    }
}
