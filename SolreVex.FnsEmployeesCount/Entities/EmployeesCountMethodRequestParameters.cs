using SolreVex.Common.Service.Entities;

namespace SolreVex.FnsEmployeesCount.Entities {
    /// <summary>
    /// Параметры запроса среднесписочной численности сотрудников.
    /// </summary>
    public class EmployeesCountMethodRequestParameters : RequestParametersBase {
        /// <summary>
        /// ИНН налогоплательщика.
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// Тип налогоплательщика.
        /// </summary>
        public PersonType PersonType { get; set; }
    }
}
