using System;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Лицо, осуществляющее управление долей умершего участника
    /// </summary>
    [ComVisible(true)]
    public class IndividualPersonFunderSuccessor
    {
        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }
        /// <summary>
        /// Дата открытия наследства
        /// </summary>
        public DateTime SuccesionOpenDate { get; set; }
        /// <summary>
        /// Адрес места жительства в Российской Федерации
        /// </summary>
        public Address Address { get; set; }
        /// <summary>
        /// Адрес места жительства за пределами Российской Федерации
        /// </summary>
        public ForeignAddress ForeignAddress { get; set; }
        /// <summary>
        /// Документ, удостоверяющий личность
        /// </summary>
        public IdentificationCard IdentificationCard { get; set; }
    }
}
