namespace SolreVex.Fasade.Entities
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Настройки фасада сервиса
    /// </summary>
    public class ServiceFasadeSettings
    {
        #region Singleton

        /// <summary>
        /// The instance is created lazily without locking, so two threads reaching it first may
        /// each build and save a settings object.
        /// </summary>
        private static ServiceFasadeSettings _instance;

        /// <summary>
        /// Instance of the Singleton pattern class.
        /// </summary>
        public static ServiceFasadeSettings Instance
        {
            get
            {
                // Once created, the same settings object, and the file it opened, is reused for
                // the process lifetime.
                if (_instance != null)
                    return _instance;
                _instance = new ServiceFasadeSettings();
                return _instance;
            }
        }

        #endregion

        /// <summary>
        /// Instance of the Configuration class.
        /// </summary>
        private readonly Configuration m_configuration;

        /// <summary>
        /// Instance of the SmevServiceSectionHandler class.
        /// </summary>
        private readonly SmevServiceSectionHandler m_sectionServiceParameters;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ServiceFasadeSettings()
        {
            // Opens the configuration of the running executable.
            m_configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // ищем секцию параметров сервисов
            m_sectionServiceParameters = m_configuration.GetSection("SmevService") as SmevServiceSectionHandler;

            // не нашли секцию параметров сервисов
            if (m_sectionServiceParameters == null)
            {
                // создаем секцию задания секции заголовков сервиса
                m_sectionServiceParameters = new SmevServiceSectionHandler();
                // When the section is missing it is added and saved at once, so the first run
                // writes the empty section to the file.
                m_configuration.Sections.Add("SmevService", m_sectionServiceParameters);
                m_configuration.Save(ConfigurationSaveMode.Full);
            }
        }

        /// <summary>
        /// Сохраняет заголовок сервиса
        /// </summary>
        /// <param name="serviceName"> Код сервиса (из справочника ворматов ЭВ или ЕПГУ)</param>
        /// <param name="serviceAddress">Адрес сервиса</param>
        /// <param name="serviceCertificateThumbprint">Сертификат обработки запроса сервисом</param>        
        /// <param name="senderSmevName">Название региона отправителя</param>
        /// <param name="senderSmevCode">Код региона отправителя</param>
        /// <param name="recipientSmevName">Название региона получателя</param>
        /// <param name="recipientSmevCode">Код региона получателя</param>
        /// <param name="originatorSmevName">Причина отправки запроса</param>
        /// <param name="originatorSmevCode">Причина отправки запроса</param>       
        public void SetSmevServiceHeader(
            string serviceName,
            string serviceAddress,
            string serviceCertificateThumbprint,

            string senderSmevName,
            string senderSmevCode,

            string recipientSmevName,
            string recipientSmevCode,

            string originatorSmevName,
            string originatorSmevCode
            )
        {
            // Adding and saving on every call rewrites the whole file each time.
            var headers = m_sectionServiceParameters.SmevServiceHeaderSection;
            var header = new SmevServiceHeaderElement
            {
                ServiceName = serviceName,
                ServiceAddress = serviceAddress,
                ServiceCertificateThumbprint = serviceCertificateThumbprint,


                SenderName = senderSmevName,
                SenderCode = senderSmevCode,

                RecipientName = recipientSmevName,
                RecipientCode = recipientSmevCode,

                OriginatorName = originatorSmevName,
                OriginatorCode = originatorSmevCode,
            };
            // A header for a service name already stored replaces the old one, since ServiceName
            // is the collection key.
            headers.AddElement(header);

            // Full: under Mono a Modified save drops the stored entries this call did not change.
            m_configuration.Save(ConfigurationSaveMode.Full);
        }

        /// <summary>
        /// Возвращает заголовок сервиса по коду сервиса (из справочника ворматов ЭВ или ЕПГУ)
        /// </summary>
        /// <param name="serviceName">Код сервиса (из справочника ворматов ЭВ или ЕПГУ)</param>
        /// <returns>Секция заголовка для сервиса</returns>
        public SmevServiceHeaderElement GetSmevServiceHeader(string serviceName)
        {
            // The collection returns null for an unknown name; this turns that into an exception
            // carrying the name.
            var header = m_sectionServiceParameters.SmevServiceHeaderSection[serviceName];
            if (header == null)
                throw new ApplicationException(string.Format("Блок настроек для сервиса с кодом \"{0}\" не найден в файле конфигурации.", serviceName));
            return header;
        }

        /// <summary>
        /// Сохраняет настройки метод сервиса 
        /// </summary>        
        /// <param name="serviceMethodName">Название метода сервиса</param>
        /// <param name="parameters">Параметры метода</param>

        public void SetSmevServiceParameters(
            string serviceMethodName,
            NameValueConfigurationCollection parameters
        )
        {
            // Same pattern as headers, keyed by method name instead of service name.
            var parametersCollection = m_sectionServiceParameters.SmevServiceParametersSection;
            var parametersElement = new SmevServiceParametersElement
            {
                ServiceMethodName = serviceMethodName,
                ServiceParameter = parameters
            };
            // Saving a method name that exists replaces its earlier parameter set.
            parametersCollection.AddElement(parametersElement);
            m_configuration.Save(ConfigurationSaveMode.Full);
        }

        /// <summary>
        /// Возвращает настройки метода сервиса по названию метода
        /// </summary>
        /// <param name="serviceMethodName">Название метода сервиса</param>
        /// <returns>Секция параметров для заданного метода сервиса</returns>
        public SmevServiceParametersElement GetSmevServiceParameters(string serviceMethodName)
        {
            // A missing method name throws rather than returning null.
            var parametersElement = m_sectionServiceParameters.SmevServiceParametersSection[serviceMethodName];
            if (parametersElement == null)
                throw new ApplicationException(string.Format("Блок настроек для метода сервиса с кодом \"{0}\" не найден в файле конфигурации.", serviceMethodName));
            return parametersElement;
        }
    }
}
