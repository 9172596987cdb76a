using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Full extract for a sole proprietor. DateTime fields are not nullable, so an absent date
    /// shows as DateTime.MinValue rather than null.
    /// </summary>
    [ComVisible(true)]
    public class FullIndividualPerson : IndividualPerson
    {
        /// <summary>
        /// Пол
        /// </summary>
        public GenderType Gender { get; set; }
        /// <summary>
        /// Имя на латинице
        /// </summary>
        public string FirstNameLatin { get; set; }
        /// <summary>
        /// Отчество на латинице
        /// </summary>
        public string MiddleNameLatin { get; set; }
        /// <summary>
        /// Фамиилия на латинице
        /// </summary>
        public string LastNameLatin { get; set; }
        /// <summary>
        /// Дата рождения
        /// </summary>
        public System.DateTime BirthDay { get; set; }
        public string BirthPlace { get; set; }
        /// <summary>
        /// Гражданство
        /// </summary>
        public Citizenship Citizenship { get; set; }
        /// <summary>
        /// Документ, удостоверяющий личность
        /// </summary>
        public IdentificationCard IndentificationCard { get; set; }
        /// <summary>
        /// Документ, подтверждающий право постоянного проживания на территории РФ
        /// </summary>
        public PermanentResidenceDocument PermanentResidenceDocument { get; set; }
        /// <summary>
        /// At most one Okved entry is expected to have Primary set. The remaining entries are
        /// secondary activities.
        /// </summary>
        public List<Okved> OkvedItems { get; set; }
        public IPRegistration IPRegistration { get; set; }       
        /// <summary>
        /// KFH and Cooperative hold linked legal persons and stay null when there is no such link.
        /// </summary>
        public ShortLegalPerson KFH { get; set; }       
        public ShortLegalPerson Cooperative { get; set; }     
        public TaxRegistration TaxRegistration { get; set; }        
        public PFRegistration PFRegistration { get; set; }
        public FSSRegistration FSSRegistration { get; set; }
        public List<License> Licenses { get; set; }       
        /// <summary>
        /// The split between active and deactivated records mirrors the one in FullLegalPerson.
        /// </summary>
        public List<ActiveRecord> EgripActiveRecords { get; set; }        
        public List<DeactiveRecord> EgripDeactiveRecords { get; set; }       
    }
}
