namespace SolreVex.FnsInnIp.Entities
{
    using System.Runtime.InteropServices;

    using SolreVex.Common.Service.Entities;

    /// <summary>
    /// Результат отправки группового запроса ИНН ФЛ.
    /// </summary>
    [ComVisible(true)]
    public class GroupInnIpMethodRequestResult : MethodResult
    {
    }
}
