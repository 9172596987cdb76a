/*
 * Runs the employee-count query in two steps. The send step returns a request identifier, and the
 * get step later passes that identifier to the proxy to fetch the result. Both steps cast the
 * shared proxy to FnsEmployeesCountServiceProxy. If the method is built with any other proxy type,
 * the first call throws InvalidCastException.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.Common.Service.Realization;
using SolreVex.FnsEmployeesCount.Entities;
using SolreVex.FnsEmployeesCount.Service;

namespace SolreVex.FnsEmployeesCount.Methods {
    /// <summary>
    /// Запрос среднесписочной численности сотрудников: отправка запроса и получение ответа по его идентификатору.
    /// </summary>
    public class EmployeesCountMethod :
        AsyncMethodBase<EmployeesCountMethodRequestParameters, EmployeesCountMethodRequestResult, EmployeesCountMethodResponseParameters, EmployeesCountMethodResponseResult> {
        public EmployeesCountMethod(ServiceProxyBase serivce) : base(serivce) {
        }

        public override string Name {
            get { return "Запрос среднесписочной численности сотрудников"; }
        }

        protected override EmployeesCountMethodRequestResult InternalSendRequest(EmployeesCountMethodRequestParameters parameters) {
            return ((FnsEmployeesCountServiceProxy)this.Service).SendEmployeesCountRequest(parameters);
        }

        protected override EmployeesCountMethodResponseResult InternalGetResponse(EmployeesCountMethodResponseParameters parameters) {
            return ((FnsEmployeesCountServiceProxy)this.Service).GetEmployeesCountResponse(parameters.RequestId);
        }
    }
}
