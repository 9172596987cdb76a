namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Класс, который содержит свойства, необходимые для создания экземпляра клиента
    /// </summary>
    public class SmevServiceClientParameters : SmevServiceParameters
    {
        /// <summary>
        /// Для подписи сообщений на клиенте
        /// </summary>
        public bool IsSmevTest { get; set; }

        /// <summary>
        /// Для подписи сообщений на клиенте
        /// </summary>
        public bool SignOnClient { get; set; }

        /// <summary>
        /// Отправляемое сообщение на замену, вместо ответа сервиса
        /// </summary>
        public string ReplaceMessageRaw { get; set; }

        /// <summary>
        ///  Информация об участнике взаимодействия, от лица которого направляется сообщение
        /// </summary>
        public SmevActorIdentification Sender { get; set; }

        /// <summary>
        ///  Информация об участнике взаимодействия, от чьего имени выполняется взаимодействие (используется только для выполнения запросов от имени других ведомств)
        /// </summary>
        public SmevActorIdentification Originator { get; set; }

        /// <summary>
        /// Конструктор клиента для соединения с ПРОКСИ. 
        /// </summary>
        public SmevServiceClientParameters()
        { 
        }

        /// <summary>
        /// Конструктор клиента для соединения с СМЭВ.
        /// </summary>
        /// <param name="serviceParameters">Параметры вызываемого сервиса. Часть параметров требуется только для работы клиента с прокси.</param>
        /// <param name="smevSender">Информация об участнике взаимодействия, от лица которого направляется сообщение</param>
        /// <param name="smevOriginator">Информация об участнике взаимодействия, от чьего имени выполняется взаимодействие (используется только для выполнения запросов от имени других ведомств)</param>
        /// <param name="signOnClient">Режим подписания сообщений. При true сообщения должны быть подписаны.</param>
        /// <param name="isSmevTest">Запустить сервис клиента с режимом isSmevTest </param>
        public SmevServiceClientParameters(SmevServiceParameters serviceParameters, SmevActorIdentification smevSender, SmevActorIdentification smevOriginator, bool signOnClient = false, bool isSmevTest= false)
        {
            // serviceParameters must not be null. Signing on the client and test mode stay off
            // unless requested. ReplaceMessageRaw is not set by this constructor and stays null,
            // as every property does with the parameterless one.
            SignOnClient = signOnClient;
            ServiceAddress = serviceParameters.ServiceAddress;
            ServiceCertificateThumbprint = serviceParameters.ServiceCertificateThumbprint;
            ClientCertificateThumbprint = serviceParameters.ClientCertificateThumbprint;
            // The Recipient object is shared with serviceParameters, not copied. Sender and
            // Originator are likewise kept as the instances passed in, so later changes to them
            // show through here.
            Recipient = serviceParameters.Recipient;
            Sender = smevSender;
            Originator = smevOriginator;
            IsSmevTest = isSmevTest;
        }
    }
}
