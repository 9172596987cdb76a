namespace SolreVex.FnsInnIp.Entities
{
    using SolreVex.Common.Service.Entities;
    using SolreVex.FnsInnIp.Models;

    /// <summary>
    /// Класс параметров группового запроса ИНН ФЛ.
    /// </summary>
    public class GroupInnIpMethodRequestParameters : RequestParametersBase
    {
        /// <summary>
        /// Organisation that makes the query.
        /// </summary>
        public LegalPerson Sender { get; set; }

        /// <summary>
        /// Person whose taxpayer number is looked up.
        /// </summary>
        public IndividualPerson IndividualPerson { get; set; }

    }
}
