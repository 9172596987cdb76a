namespace SolreVex.FnsInnIp.Entities
{
    using SolreVex.Common.Service.Entities;

    /// <summary>
    /// Класс параметров получения ответа на групповой запрос ИНН ФЛ.
    /// </summary>
    public class GroupInnIpMethodResponseParameters : RequestParametersBase
    {
        /// <summary>
        /// Идентификатор пакета группового запроса.
        /// </summary>
        public string RequestId { get; set; }
    }
}
