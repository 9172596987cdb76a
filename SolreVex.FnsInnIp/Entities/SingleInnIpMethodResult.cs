namespace SolreVex.FnsInnIp.Entities
{
    using System.Runtime.InteropServices;

    using SolreVex.Common.Service.Entities;

    /// <summary>
    /// Результат одиночного запроса ИНН ФЛ.
    /// </summary>
    [ComVisible(true)]
    public class SingleInnIpMethodResult : MethodResult
    {
        /// <summary>
        /// ИНН ФЛ; null, если сведения не найдены.
        /// </summary>
        public string Inn { get; set; }
    }
}
