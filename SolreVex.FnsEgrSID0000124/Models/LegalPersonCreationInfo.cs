/*
 * Creation details of a legal entity on top of EgrRecord: the date, registration number,
 * registering body, and creation method code and name.
 */
using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class LegalPersonCreationInfo : EgrRecord
    {
        public DateTime CreationDate { get; set; }
        public string RegistrationNumber { get; set; }
        public string Registrator { get; set; }
        public string CreationMethodName { get; set; }
        public string CreationMethodCode { get; set; }
    }
}
