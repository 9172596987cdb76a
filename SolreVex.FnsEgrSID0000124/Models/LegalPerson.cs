using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Base legal-person data shared by the short and full results. OgrnDate and CreateDate default
    /// to DateTime.MinValue when unset.
    /// </summary>
    [ComVisible(true)]
    public class LegalPerson : ShortLegalPerson
    {
        public DateTime CreateDate { get; set; }
        public string Shortname { get; set; }
        public string FirmName { get; set; }
        /// <summary>
        /// Информация о присвоении ОГРН.
        /// </summary>
        public DateTime OgrnDate { get; set; }
        public Address Address { get; set; }
        /// <summary>
        /// Код органа, зарегистрировавшего юридическое лицо
        /// </summary>
        public string RegistratorCode { get; set; }
        /// <summary>
        /// Наименование органа, зарегистрировавшего юридическое лицо
        /// </summary>
        public string RegistratorName { get; set; }
        /// <summary>
        /// ManagePerson and TaxRegistration stay null when the response does not supply them.
        /// </summary>
        public ManagePersonInfo ManagePerson { get; set; }
        public TaxRegistration TaxRegistration { get; set; }

    }
}
