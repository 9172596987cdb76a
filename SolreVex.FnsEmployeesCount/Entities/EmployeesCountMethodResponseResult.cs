using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEmployeesCount.FnsEmployeesCountService;

namespace SolreVex.FnsEmployeesCount.Entities {
    /// <summary>
    /// Ответ сервиса со сведениями о среднесписочной численности сотрудников.
    /// </summary>
    [ComVisible(true)]
    public class EmployeesCountMethodResponseResult : MethodResult {
        public ДокументСрСписЧисл SourceResponse { get; set; }
    }
}
