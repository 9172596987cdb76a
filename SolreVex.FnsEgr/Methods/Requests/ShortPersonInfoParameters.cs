/*
 * Input for the one-step short individual-person lookup; both properties are passed unchanged to
 * the proxy and are null when unset.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Requests
{
    public class ShortPersonInfoParameters: RequestParametersBase
    {
        /// <summary>
        /// Заявитель
        /// </summary>
        public ShortLegalPerson Sender { get; set; }
        /// <summary>
        /// Запрос
        /// </summary>
        public PersonIdentification Identification { get; set; }
    }
}
