namespace SolreVex.FnsInnIp.Models
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Сведения о физическом лице.
    /// </summary>
    [ComVisible(true)]
    public class IndividualPerson
    {
        /// <summary>
        /// Дата рождения в формате dd.MM.yyyy.
        /// </summary>
        public string BirthDay { get; set; }
        public string BirthPlace { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public IdentificationCard IndentificationCard { get; set; }
    }
}
