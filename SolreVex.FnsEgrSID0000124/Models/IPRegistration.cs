using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// State registration of a sole proprietor. Both dates default to DateTime.MinValue when unset.
    /// </summary>
    [ComVisible(true)]
    public class IPRegistration
    {
        /// <summary>
        /// Регистрационный номер
        /// </summary>
        public string RegNum { get; set; }
        /// <summary>
        /// ОГРНИП
        /// </summary>
        public string Ogrnip { get; set; }
        /// <summary>
        /// Дата регистрации
        /// </summary>
        public System.DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Дата начала
        /// </summary>
        public System.DateTime BeginDate { get; set; }
        /// <summary>
        /// Код органа, регистрирующего ИП
        /// </summary>
        public string RegistratorCode { get; set; }
        /// <summary>
        /// Наименование органа, зарегистрировавшего ИП
        /// </summary>
        public string RegistratorName { get; set; }
    }

    /// <summary>
    /// EndDate is the expiry of the residence right. An unset value reads as DateTime.MinValue.
    /// </summary>
    public class PermanentResidenceDocument
    {
        public System.DateTime EndDate { get; set; }
        public IdentificationCard IdentificationCard { get; set; }
    }
}
