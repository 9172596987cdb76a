#region using

using System.ServiceModel;

#endregion

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Класс, который сожержит свойства для инициализации и работы с сервисом
    /// </summary>
    public class SmevServiceParameters
    {
        /// <summary>
        /// Адрес сервиса.
        /// </summary>
        public string ServiceAddress { get; set; }

        /// <summary>
        /// Thumbprint сертификата сервиса.
        /// </summary>
        public string ServiceCertificateThumbprint { get; set; }

        /// <summary>
        /// Thumbprint сертификата клиента, с которым работает сервис.
        /// </summary>
        public string ClientCertificateThumbprint { get; set; }

        /// <summary>
        /// Информация об участнике взаимодествия, которому предназначено сообщение 
        /// </summary>
        public SmevActorIdentification Recipient { get; set; }
    }
}
