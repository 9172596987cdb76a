namespace SolreVex.FnsEgrSID0000124.Models
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Сведения об учредителе (участнике) — физическом лице
    /// </summary>
    [ComVisible(true)]
    public class IndividualPersonFunder : ShortIndividualPerson
    {
        /// <summary>
        /// Документ, удостоверяющий личность
        /// </summary>
        public IdentificationCard IdentificationCard { get; set; }

        /// <summary>
        /// Адрес места жительства с указанием индекса, субъекта Российской Федерации, района, города, иного населённого пункта, улицы, номера дома (владения), корпуса (строения) и квартиры
        /// </summary>
        public Address Address { get; set; }

        /// <summary>
        /// Адрес места жительства за пределами Российской Федерации
        /// </summary>
        public ForeignAddress ForeignAddress { get; set; }

        /// <summary>
        /// Информация о величине доли в совокупном уставном капитале (складочном капитале)
        /// </summary>
        public CapitalShare LegalCapitalShare { get; set; }

        /// <summary>
        /// Информация о правопреемнике умершего участника
        /// </summary>
        public IndividualPersonFunderSuccessor Successor { get; set; }
    }
}
