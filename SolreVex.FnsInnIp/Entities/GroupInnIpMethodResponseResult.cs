namespace SolreVex.FnsInnIp.Entities
{
    using System.Runtime.InteropServices;

    using SolreVex.Common.Service.Entities;

    /// <summary>
    /// Результат получения ответа на групповой запрос ИНН ФЛ.
    /// </summary>
    [ComVisible(true)]
    public class GroupInnIpMethodResponseResult : MethodResult
    {
        /// <summary>
        /// Set only when the answer is returned; stays null for not-found and not-ready results.
        /// </summary>
        public string Inn { get; set; }

    }
}
