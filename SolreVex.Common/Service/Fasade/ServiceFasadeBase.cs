using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Realization;

namespace SolreVex.Common.Service.Fasade
{
    /// <summary>
    /// The type is abstract, so COM clients can work only with derived facades.
    /// </summary>
    [ComVisible(true)]
    public abstract class ServiceFasadeBase
    {

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="smevServiceClientParameters">
        /// Параметры сервиса СМЭВ.
        /// </param>
        protected ServiceFasadeBase(SmevServiceClientParameters smevServiceClientParameters)
        {
            // The parameters are stored as given, with no null check.
            SmevServiceClientParameters = smevServiceClientParameters;
        }

        /// <summary>
        /// Параметры сервиса СМЭВ.
        /// </summary>
        public SmevServiceClientParameters SmevServiceClientParameters
        {
            get; 
            private set;
        }

        /// <summary>
        /// Клиентский адаптер сервиса.
        /// </summary>
        protected
            ServiceProxyBase ServiceProxy { get; private set; }

        /// <summary>
        /// Установка клиентского адаптера сервиса.
        /// </summary>
        /// <param name="serviceProxy">
        /// Клиентский адаптер сервиса.
        /// </param>
        protected void SetServiceProxy<T> (T serviceProxy)
            where T : ServiceProxyBase
        {
            // ServiceProxy stays null until a derived class calls this. The generic argument only
            // constrains the type; the value is kept as ServiceProxyBase.
            ServiceProxy =
                serviceProxy;
        }

        /// <summary>
        /// Сервис.
        /// </summary>
        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// Департамент.
        /// </summary>
        public abstract string Departament
        {
            get;
        }
    }
}
