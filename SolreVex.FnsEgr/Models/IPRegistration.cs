/*
 * ManagePersonInfo lets a manager be a list of individuals, a Russian legal person or a foreign
 * one; IPRegistration, which is not COM-visible, records a date, number and registrator.
 */
using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
{
    [ComVisible(true)]
	public class ManagePersonInfo
    {
        public System.Collections.Generic.List<PostIndividualPerson> PostIndividualPersons { get; set; } 
        public ShortLegalPerson RussianManageLegalPerson { get; set; }
        public ForeignLegalPerson ForeignManageLegalPerson { get; set; }
    }

    public class IPRegistration
    {

        /// <summary>
        /// DateTime is a value type, so an unset Date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime Date { get; set; }
        public String Number { get; set; }
        public String Registrator { get; set; }
    }
}
