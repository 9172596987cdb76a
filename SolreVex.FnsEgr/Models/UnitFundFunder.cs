/*
 * Data model for the full register extracts of legal persons and individual entrepreneurs, plus
 * their funders, licences, capital shares and tax registration. FullLegalPerson builds on
 * LegalPerson, which builds on ShortLegalPerson, and FullIndividualPerson builds on
 * IndividualPerson, so the short fields come from the base types. The classes carry no logic:
 * every property is an auto-property with no initializer, so references and lists start as null
 * and value-type fields start at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
{
    [ComVisible(true)]
	public class UnitFundFunder
    {
        public String Name { get; set; }
        public ShortLegalPerson LawLegalPerson { get; set; }
        public CapitalShare LegalCapitalShare { get; set; }
    }

    /// <summary>
    /// IndividualPersonFunder keeps a domestic Address and a ForeignAddress as separate properties;
    /// nothing here enforces that only one is set.
    /// </summary>
    [ComVisible(true)]
	public class IndividualPersonFunder : ShortIndividualPerson
    {
        public IdentificationCard IdentificationCard { get; set; }
        public Address Address { get; set; }
        public ForeignAddress ForeignAddress { get; set; }
        public CapitalShare LegalCapitalShare { get; set; }
        public IndividualPersonFunderSuccessor Successor { get; set; }
    }

    /// <summary>
    /// Middle layer between ShortLegalPerson and FullLegalPerson; CreateDate and OgrnDate are
    /// separate dates, and either stays DateTime.MinValue if not set.
    /// </summary>
    [ComVisible(true)]
    public class LegalPerson : ShortLegalPerson
    {
        public DateTime CreateDate { get; set; }
        public String Shortname { get; set; }
        public String FirmName { get; set; }
        public DateTime OgrnDate { get; set; }
        public Address Address { get; set; }
        public String RegistratorCode { get; set; }
        public String RegistratorName { get; set; }
        public ManagePersonInfo ManagePerson { get; set; }
        public TaxRegistration TaxRegistration { get; set; }
    }
    /// <summary>
    /// x.x.4.10	FullLegalPerson
    /// </summary>
    [ComVisible(true)]
    public class FullLegalPerson : LegalPerson
    {
        public String StatusName { get; set; }
        public String StatusCode { get; set; }
        public String OrganizationalForm { get; set; }
        public LegalPersonCreationInfo LegalPersonCreationInfo { get; set; }
        public ShortLegalPerson SharersReestrHolder { get; set; }
        public ShareOwnedLegalPerson ShareOwnedLegalPerson { get; set; }
        public ReduceLegalCapitalInfo ReduceLegalCapitalInfo { get; set; }
        /// <summary>
        /// Active and inactive records are kept in two separate lists; both are null, not empty,
        /// until assigned.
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

    /// <summary>
    /// x.x.4.5		License
    /// </summary>
    [ComVisible(true)]
    public class License
    {
        public String Number { get; set; }
        public String Series { get; set; }
        public String Type { get; set; }
        /// <summary>
        /// All four dates are non-nullable DateTime, so a licence with no suspension or end date
        /// shows DateTime.MinValue there rather than null.
        /// </summary>
        public DateTime Date { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// WorkType and WorkAddress are independent string lists; this type sets no pairing between
        /// them by index.
        /// </summary>
        public List<String> WorkType { get; set; }
        public List<String> WorkAddress { get; set; }
        public String LicensingAuthority { get; set; }
        public DateTime SuspendDate { get; set; }
        public String SuspendLicensingAuthority { get; set; }
    }

    [ComVisible(true)]
    public class LegalPersonFunder : ShortLegalPerson
    {
        public CapitalShare LegalCapitalShare { get; set; }
    }
    /// <summary>
    /// x.x.4.7		FullIndividualPerson
    /// </summary>
    [ComVisible(true)]
    public class FullIndividualPerson : IndividualPerson
    {
        public GenderType Gender { get; set; }
        public String FirstNameLatin { get; set; }
        public String MiddleNameLatin { get; set; }
        public String LastNameLatin { get; set; }
        public DateTime BirthDay { get; set; }
        public String BirthPlace { get; set; }
        public Citizenship Citizenship { get; set; }
        public IdentificationCard IndentificationCard { get; set; }
        public PermanentResidenceDocument PermanentResidenceDocument { get; set; }
        public List<Okved> OkvedItems { get; set; }
        public IPRegistration IPRegistration { get; set; }
        public ShortLegalPerson KFH { get; set; }
        public ShortLegalPerson Cooperative { get; set; }
        /// <summary>
        /// TaxRegistration, PFRegistration, FSSRegistration and License are the same types
        /// FullLegalPerson uses, so a change to any of them affects both extracts.
        /// </summary>
        public TaxRegistration TaxRegistration { get; set; }
        public PFRegistration PFRegistration { get; set; }
        public FSSRegistration FSSRegistration { get; set; }
        public List<License> Licenses { get; set; }
        public List<ActiveRecord> EgripActiveRecords { get; set; }
        public List<DeactiveRecord> EgripDeactiveRecords { get; set; }
    }

    [ComVisible(true)]
    public class ForeignLegalPerson : ShortLegalPerson
    {
        /// <summary>
        /// Derives from ShortLegalPerson directly, so it does not inherit LegalPerson's Address;
        /// its own Address is a ForeignAddress with country, code and free-text address.
        /// </summary>
        public ForeignAddress Address { get; set; }
    }

    [ComVisible(true)]
    public class DeactiveRecord
    {
        public String TypeCode { get; set; }
        public String TypeName { get; set; }
        public String RegistratorCode { get; set; }
        public String RegistratorName { get; set; }
        /// <summary>
        /// Unlike ActiveRecord, DeactiveRecord does not derive from EgrRecord, and it keeps its
        /// details as a list of GrnRecordInfo entries.
        /// </summary>
        public List<GrnRecordInfo> DeactiveRecordInfo { get; set; }
    }

    /// <summary>
    /// x.x.2.4 CapitalShare	Номинал и доля в уставном капитале
    /// </summary>
    [ComVisible(true)]
    public class CapitalShare
    {
        /// <summary>
        /// Both amounts are decimal and default to 0, and Pledge defaults to false, so an unset
        /// share cannot be told apart from a zero, unpledged one.
        /// </summary>
        public decimal NominalCost { get; set; }
        public Boolean Pledge { get; set; }
        public decimal Share { get; set; }
    }

    [ComVisible(true)]
    public class TaxRegistration
    {
        public String Inn { get; set; }
        public String Kpp { get; set; }
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// RegistrationEndDate is non-nullable, so a registration with no end date set reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime RegistrationEndDate { get; set; }
        public String RegistratorCode { get; set; }
        public String RegistratorName { get; set; }
    }
    /// <summary>
    /// x.x.4.2	 LegalPersonCreationInfo	Особенности создания юридического лица
    /// </summary>
    [ComVisible(true)]
    public class LegalPersonCreationInfo : EgrRecord
    {
        /// <summary>
        /// Adds a creation date, a number and a single Registrator string to EgrRecord, where
        /// LegalPerson uses a separate code and name for the registrator.
        /// </summary>
        public DateTime CreationDate { get; set; }
        public String RegistrationNumber { get; set; }
        public String Registrator { get; set; }
        public String CreationMethodName { get; set; }
        public String CreationMethodCode { get; set; }

    }
}
