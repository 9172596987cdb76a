/*
 * Gives COM callers the employee-count service. The constructor builds a service proxy from the
 * client parameters kept by the base class and registers it. It then hands that same proxy to the
 * single method object, which exposes the request and response steps.
 */
using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEmployeesCount.Methods;
using SolreVex.FnsEmployeesCount.Service;

namespace SolreVex.FnsEmployeesCount {
    /// <summary>
    /// COM-visible entry point of the staff-count service.
    /// </summary>
    [ComVisible(true)]
    public class Fasade : ServiceFasadeBase {
        public override string Name {
            get { return "Среднесписочная численность сотрудников"; }
        }

        public override string Departament {
            get { return "ФНС"; }
        }

        public EmployeesCountMethod EmployeesCountMethod { get; set; }

        public Fasade(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters) {
            // This must run before the method is created, because the next statement reads
            // ServiceProxy to build it.
            SetServiceProxy(new FnsEmployeesCountServiceProxy(this.SmevServiceClientParameters));
            this.EmployeesCountMethod = new EmployeesCountMethod(this.ServiceProxy);
        }
    }
}
