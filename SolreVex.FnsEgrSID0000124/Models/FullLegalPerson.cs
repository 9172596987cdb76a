/*
 * Full legal-entity record. It extends LegalPerson with status, organisational form, creation
 * info, capital and its reduction, founders, succession, closing, PFRegistration and
 * FSSRegistration, licences, activity codes, departments, and the register's active and inactive
 * records.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class FullLegalPerson : LegalPerson
    {
        /// <summary>
        /// StatusName and StatusCode are separate strings, and nothing here keeps them consistent.
        /// </summary>
        public string StatusName { get; set; }
        public string StatusCode { get; set; }
        /// <summary>
        /// Организационно-правовая форма 
        /// </summary>
        public string OrganizationalForm { get; set; }
        public LegalPersonCreationInfo LegalPersonCreationInfo { get; set; }
        /// <summary>
        /// SharersReestrHolder carries only the short legal-entity fields.
        /// </summary>
        public ShortLegalPerson SharersReestrHolder { get; set; }
        /// <summary>
        /// Юридическое лицо, которому принадлежит заданный процент от размера уставного капитала.
        /// </summary>
        public ShareOwnedLegalPerson ShareOwnedLegalPerson { get; set; }
        public ReduceLegalCapitalInfo ReduceLegalCapitalInfo { get; set; }
        /// <summary>
        /// None of the list properties has an initializer, so each stays null until assigned;
        /// callers should tell null apart from an empty list.
        /// </summary>
        public List<ActiveRecord> EgrulActiveRecords { get; set; }
        public List<DeactiveRecord> EgrulDeactiveRecords { get; set; }
        public List<License> Licenses { get; set; }
        public List<Okved> OkvedItems { get; set; }
        public List<Department> Departments { get; set; }
        public Succession Succession { get; set; }
        public LegalPersonClose Close { get; set; }
        public PFRegistration PFRegistration { get; set; }
        public FSSRegistration FSSRegistration { get; set; }
        public LegalCapital LegalCapital { get; set; }
        public FoundersInfo FoundersInfo { get; set; }        
    }
}
