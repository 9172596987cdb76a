using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Requests
{
    /// <summary>
    /// Parameters for filing a full extract request; the send step returns the RequestId.
    /// </summary>
    public class FullPersonRequestParameters: RequestParametersBase
    {
        /// <summary>
        /// Заявитель
        /// </summary>
        public ShortLegalPerson Sender { get; set; }
        /// <summary>
        /// Запрос
        /// </summary>
        public PersonIdentification Identification { get; set; }
        /// <summary>
        /// Номер дела
        /// </summary>
        public string FileNumber { get; set; }
    }
}
