/*
 * Foreign founder carrying its own Name and Inn, plus registration details and capital share.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class ForeignLegalPersonFunder
    {
        public string Name { get; set; }
        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }
        public ForeignRegistrationPerson Registration { get; set; }
        public CapitalShare LegalCapitalShare { get; set; }
    }
}
