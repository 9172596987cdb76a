using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;

namespace SolreVex.FnsEmployeesCount.Entities {
    /// <summary>
    /// Результат отправки запроса: идентификатор для получения ответа.
    /// </summary>
    [ComVisible(true)]
    public class EmployeesCountMethodRequestResult : MethodResult {
        public string RequestId { get; set; }
    }
}
