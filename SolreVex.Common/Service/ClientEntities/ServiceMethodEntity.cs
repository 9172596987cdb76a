using System.ComponentModel;
using SolreVex.Common.Service.Entities;

namespace SolreVex.Common.Service.ClientEntities
{
    /// <summary>
    ///     Сущность "Описание метода сервиса"
    /// </summary>
    public class ServiceMethodEntity
    {
        /// <summary>
        ///     Метаданные метода сервиса
        /// </summary>
        [Browsable(false)]
        public ServiceMethodDescription ServiceDescription;

        /// <summary>
        ///     История выполнения запроса
        /// </summary>
        [Browsable(false)]
        public ServiceMethodHistory MethodHistory;
    }
}
