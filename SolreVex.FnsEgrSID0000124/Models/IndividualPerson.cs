/*
 * Sole-proprietor record that adds dates, type, status, address, registrator and tax registration
 * to ShortIndividualPerson.
 */
using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class IndividualPerson : ShortIndividualPerson
    {
        /// <summary>
        /// Unset DateTime properties hold DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime OgrnDate { get; set; }
        public IndividualPersonType Type { get; set; }
        public string TypeName { get; set; }
        public DateTime StatusDate { get; set; }
        public string StatusCode { get; set; }
        public string StatusName { get; set; }
        public Address Address { get; set; }
        public string RegistratorCode { get; set; }
        public string RegistratorName { get; set; }
        public TaxRegistration TaxRegistration { get; set; }
    }
}
