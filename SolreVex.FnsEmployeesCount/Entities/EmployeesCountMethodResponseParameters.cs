using SolreVex.Common.Service.Entities;

namespace SolreVex.FnsEmployeesCount.Entities {
    /// <summary>
    /// Параметры получения ответа: идентификатор, выданный при отправке запроса.
    /// </summary>
    public class EmployeesCountMethodResponseParameters : RequestParametersBase {
        public string RequestId { get; set; }
    }
}
