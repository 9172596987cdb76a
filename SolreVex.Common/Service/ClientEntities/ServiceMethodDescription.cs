namespace SolreVex.Common.Service.ClientEntities
{
    /// <summary>
    /// Информация о сервисе СМЭВ.
    /// </summary>
    public class ServiceMethodDescription
    {
        #region Properties.

        /// <summary>
        /// Департамент.
        /// </summary>
        public string Departament
        { get; set; }

        /// <summary>
        /// Сервис.
        /// </summary>
        public string ServiceName
        { get; set; }

        /// <summary>
        /// Имя метода.
        /// </summary>
        public string MethodName
        { get; set; }

        #endregion

        /// <summary>
        /// Клонирование объекта.
        /// </summary>
        ///
        /// <returns>
        /// Клонированный объект.
        /// </returns>
        public object Clone()
        {
            // The members are strings, so the clone shares nothing mutable with the source. The
            // result is typed object, so callers cast it.
            return new ServiceMethodDescription
                       {
                           Departament = Departament,
                           MethodName = MethodName,
                           ServiceName = ServiceName
                       };
        }
    }
}
