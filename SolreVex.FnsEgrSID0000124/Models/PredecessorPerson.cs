using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Юридическое лицо - предшественник
    /// </summary>
    [ComVisible(true)]
    public class PredecessorPerson : ShortLegalPerson
    {
        /// <summary>
        /// Код формы правопреемства
        /// </summary>
        public string SuccessionCode { get; set; }
        /// <summary>
        /// Наименование формы правопреемства
        /// </summary>
        public string SuccessionName { get; set; }
    }
}
