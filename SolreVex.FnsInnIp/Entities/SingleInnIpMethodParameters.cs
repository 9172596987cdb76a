namespace SolreVex.FnsInnIp.Entities
{
    using SolreVex.Common.Service.Entities;
    using SolreVex.FnsInnIp.Models;

    /// <summary>
    /// Класс параметров одиночного запроса ИНН ФЛ
    /// </summary>
    public class SingleInnIpMethodParameters : RequestParametersBase
    {
        /// <summary>
        /// Organisation that makes the query; its name, tax number and registration number go into
        /// the request.
        /// </summary>
        public LegalPerson Sender { get; set; }

        /// <summary>
        /// Person whose taxpayer number is looked up.
        /// </summary>
        public IndividualPerson IndividualPerson { get; set; }
    }
}
