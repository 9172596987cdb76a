namespace SolreVex.Fasade
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Common.Helpers;
    using Common.Service.Entities;

    using Fasade.Services;

    using SolreVex.Logging;

    using Services;

    /// <summary>
    /// Фасад организующий работу с сервисами.
    /// </summary>
    [Guid("018E043B-A5FB-4F1F-A0A1-A78A60B8B4B8")]
    [ProgId("SolreVex.Client")]
    [ComVisible(true)]
    public class ServicesFasade
    {
        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        public ServicesFasade()
        {
            // The flag starts false, so a COM client that never sets it gets the production
            // environment rather than the test contour.
            IsTestSmev = false;
            // Stamps the logger with this assembly's version before any service is requested, so
            // every later log entry carries it.
            Logger.Instance.CurrentAppVer = GetCurrentVersion();
        }

        /// <summary>
        /// Использовать ЕТС СМЭВ или НТ-контур ЕТС СМЭВ.
        /// </summary>
        public bool IsTestSmev { get; set; }

        /// <summary>
        /// Returns the standard hyphenated 36-character form, e.g.
        /// "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx".
        /// </summary>
        internal string GetNewGuid()
        {
            return Guid.NewGuid().ToString();
        }


        /// <summary>
        /// Возвращает текущую версию библиотеки
        /// </summary>
        public string GetCurrentVersion()
        {
            // Reads the version of the assembly holding this class, not of the calling process, so
            // a host application reports the library version.
            var currentAssembly = Assembly.GetAssembly(typeof(ServicesFasade));
            return currentAssembly.GetName().Version.ToString(3);
        }

        /// <summary>
        /// Сохраняет файл с информацией о сервисе для дальнейшего пинга. 
        /// </summary>
        /// <param name="serviceOwner">Владелец сервиса</param>
        /// <param name="serviceName">Название сервиса</param>
        /// <param name="requestId">Идентификатор запроса</param>
        /// <param name="requestNumber">Номер запроса</param>
        /// <param name="serviceFasadeName">Полное имя класса фасада</param>
        /// <param name="serviceMethodName">Название метода сервиса</param>
        /// <param name="recipientSmevCode">Код региона получателя</param>
        /// <param name="recipientSmevName">Название региона получателя</param>
        /// <param name="senderSmevCode">Код региона отправителя</param>
        /// <param name="senderSmevName">Название региона отправителя</param>
        /// <param name="originatorSmevCode">значения из справочника ИС-поставщиков всех сервисов СМЭВ</param>
        /// <param name="originatorSmevName">значения из справочника ИС-поставщиков всех сервисов СМЭВ.</param>
        /// <param name="serviceCertificateThumbprint">Сертификат обработки запрпроса сервисом</param>
        /// <param name="serviceAddress">., Адрес сервиса</param>
        /// <param name="asyncRequestId">Идентификатор запроса сервиса, получается из заголовка ответа на запрос к сервису
        /// Не путать с идентификатором MessageID
        /// </param>
        /// <param name="criminalInformationType">., Тип запрашиваемой информации</param>
        /// <param name="originatorFio">, ИО сотрудника ОВ</param>
        /// <param name="originatorRegionCode">Код региона</param>
        /// <param name="reason">Цель запроса</param>
        /// <param name="regDate">, Дата регистрации запроса о выдачи справок о наличии (отсутствии) судимости</param>
        /// <param name="regNumber">Регистрационный номер запроса</param>
        /// <param name="registrationDate">Дата регистрации запроса</param>
        /// <param name="registrationNumber">., Регистрационный номер запроса</param>
        /// <param name="senderSystemId">Идентификатор отправителя запроса в его информационной системе</param>
        /// <param name="senderSystemName">Наименование системы отправителя запроса</param>
        public bool CreateServicePingFile(
            string serviceOwner,
            string serviceName,
            string requestId,
            string requestNumber,
            string serviceFasadeName,
            string serviceMethodName,
            string recipientSmevCode,
            string recipientSmevName,
            string senderSmevCode,
            string senderSmevName,
            string originatorSmevCode,
            string originatorSmevName,
            string serviceCertificateThumbprint,
            string serviceAddress,
            string asyncRequestId,
            string criminalInformationType,
            string originatorFio,
            UInt16 originatorRegionCode,
            string reason,
            DateTime regDate,
            UInt64 regNumber,
            DateTime registrationDate,
            UInt64 registrationNumber,
            string senderSystemId,
            string senderSystemName)
        {
            // The stored argument list depends on the service kind: a non-null information type
            // selects the eleven-argument form, otherwise only the asynchronous request id is kept
            // for polling.
            object[] parameters;
            if (criminalInformationType != null)
            {
                // The order here must match the parameter order of the service method named by
                // serviceMethodName, since the list is stored positionally with no names.
                parameters = new object[] {
                            asyncRequestId, criminalInformationType, originatorFio, originatorRegionCode, reason, regDate, regNumber,
                            registrationDate, registrationNumber, senderSystemId, senderSystemName
                        };
            }
            else
            {
                // An empty string for the information type still takes the eleven-argument branch;
                // only null selects this one.
                parameters = new object[] {
                    asyncRequestId
                };
            }

            // Shows a certificate picker to the user, so this method needs an interactive session
            // and cannot run unattended.
            var clientX509Сertificate2 = SertificateManager.GetCertificateByUserSelect("Сертификат ЭП-ОВ",
                "Укажите сертификат ЭП-ОВ.(Электронная подпись органа власти) \n ЭП-ОВ аналогична гербовой печати организации.\n Данный сертификат необходим для автоматических запросов к сервису.");

            // Only the thumbprint is stored, so the same certificate must still be in the store
            // when the saved request is polled.
            var clientCertificateThumbprint = clientX509Сertificate2.Thumbprint;


            // This object is built outside the try block, so a requestId that is null or not a
            // valid GUID throws to the caller instead of returning false.
            var serviceParameters = new ServiceParameters
            {
                OwnerService = serviceOwner,
                ServiceName = serviceName,
                ClientCertificateThumbprint = clientCertificateThumbprint,
                RequestId = new Guid(requestId),
                ServiceFasadeName = serviceFasadeName,
                ServiceMethodName = serviceMethodName,
                RecipientSmevCode = recipientSmevCode,
                RecipientSmevName = recipientSmevName,
                SenderSmevCode = senderSmevCode,
                SenderSmevName = senderSmevName,
                OriginatorSmevCode = originatorSmevCode,
                OriginatorSmevName = originatorSmevName,
                ServiceCertificateThumbprint = serviceCertificateThumbprint,
                ServiceAddress = serviceAddress,
                MethodParameters = parameters,
                RequestNumber = requestNumber
            };
            // From here on any failure is logged and reported as false, so a COM caller sees a
            // result rather than an exception.
            try
            {
                var serviceParametersSerialized = XmlSerialization.Serialize(serviceParameters);
                // ищем путь к директории файла конфигурации
                var filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // Files go to a per-user folder, so requests saved by one Windows user are not
                // visible under another.
                filePath += "\\SolreVex\\Services\\";

                // CreateDirectory also builds missing parent folders, so the first save on a new
                // machine creates the whole path.
                if (!System.IO.Directory.Exists(filePath))
                {
                    System.IO.Directory.CreateDirectory(filePath);
                }

                // The file is named by the request GUID, so saving the same requestId twice
                // replaces the earlier file.
                filePath = filePath + serviceParameters.RequestId + ".xml";
                System.IO.File.WriteAllText(filePath, serviceParametersSerialized);
            }
            catch (Exception e)
            {
                // Only the message and exception are logged; the caller learns nothing beyond the
                // false result.
                Logger.Instance.Error(e.Message, e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Предоставляет сервис получения информации ЕГРЮЛ и ЕГРИП.
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        /// <returns>Сервис получения информации ЕГРЮЛ и ЕГРИП</returns>
        public FnsEgrService GetFnsEgrService(SmevServiceClientParameters serviceClientParameters)
        {
            // This and the sibling factories log the call and rethrow, so a constructor failure is
            // recorded and still reaches the caller.
            try
            {
                // The whole parameter object is passed to the log, so whatever the logger records
                // of it ends up in the log.
                Logger.Instance.Info("GetFnsEgrService", serviceClientParameters);
                return new FnsEgrService(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения информации ЕГРЮЛ и ЕГРИП (версия CRM).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        /// <returns>Сервис получения информации ЕГРЮЛ и ЕГРИП</returns>
        public FnsEgrService GetFnsEgrService(Entities.SmevServiceOldCrmClientParameters serviceClientParameters)
        {
            // Same as the overload above, but for parameters that also carry CRM connection data.
            try
            {
                Logger.Instance.Info("GetFnsEgrService", serviceClientParameters);
                return new FnsEgrService(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения информации ЕГРЮЛ и ЕГРИП (версия COM).
        /// </summary>
        /// <param name="serviceAddress">Адрес сервиса</param>
        /// <param name="serviceCertificateThumbprint">Сертификат обработки запроса сервисом</param>
        /// <param name="senderSmevName">Название региона отправителя</param>
        /// <param name="senderSmevCode">Код региона отправителя</param>
        /// <param name="recipientSmevName">Название региона получателя</param>
        /// <param name="recipientSmevCode">Код региона получателя</param>
        /// <param name="originatorSmevName">Сертификат от имени которого отправляется запрос</param>
        /// <param name="originatorSmevCode">Сертификат от имени которого отправляется запрос</param>
        /// <param name="urlCrmServer">Базовый url сервиса CRM, в определенной директории которого лежат специальные csv-файлы со значениями для парсинга.</param>
        /// <param name="organization">Организация подключения к CRM. Обычно по ИНН ОГРН организации, порт и/или виртуальный каталог при необходимости добавляется через ':' и '/'.</param>
        /// <param name="crmCookie">cookie для доступа к ресурсам Microsoft CRM.</param>
        /// <returns></returns>
        public FnsEgrService ComGetFnsEgrService(string serviceAddress, string serviceCertificateThumbprint, string senderSmevName, string senderSmevCode,
            string recipientSmevName, string recipientSmevCode, string originatorSmevName, string originatorSmevCode, string urlCrmServer, string organization, string crmCookie)
        {
            // Flat strings are used so COM clients, which cannot build the parameter objects, can
            // still get a service.
            var parameters = new SmevServiceParameters
            {
                ServiceAddress = serviceAddress,
                ServiceCertificateThumbprint = serviceCertificateThumbprint,
                Recipient = new SmevActorIdentification { Code = recipientSmevCode, Name = recipientSmevName }
            };

            var senderIdntity = new SmevActorIdentification
            {
                Code = senderSmevCode,
                Name = senderSmevName
            };

            var originatorIdntity = new SmevActorIdentification
            {
                Code = originatorSmevCode,
                Name = originatorSmevName

            };
            // The two trailing flags are always passed as false from the COM entry points.
            var serviceClientParameters = new Entities.SmevServiceOldCrmClientParameters(parameters, senderIdntity, originatorIdntity, urlCrmServer, organization, crmCookie,
               false, false);

            // Delegates to the typed overload so logging and error handling stay in one place.
            return GetFnsEgrService(serviceClientParameters);
        }

        /// <summary>
        /// Предоставляет сервис получения информации ЕГРЮЛ и ЕГРИП с учетом индефикаторов (версия COM).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        /// <returns>Сервис получения информации ЕГРЮЛ и ЕГРИП</returns>
        public FnsEgrSid0000124Service GetFnsEgrSID0000124Service(SmevServiceClientParameters serviceClientParameters)
        {
            // Builds the identifier-based registry service; failures are logged and rethrown
            // unchanged.
            try
            {
                Logger.Instance.Info("GetFnsEgrSID0000124Service", serviceClientParameters);
                return new FnsEgrSid0000124Service(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения информации ЕГРЮЛ и ЕГРИП с учетом индефикаторов (версия CRM, COM).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        /// <returns>Сервис получения информации ЕГРЮЛ и ЕГРИП</returns>
        public FnsEgrSid0000124Service GetFnsEgrSID0000124Service(Entities.SmevServiceOldCrmClientParameters serviceClientParameters)
        {
            try
            {
                Logger.Instance.Info("GetFnsEgrSID0000124Service", serviceClientParameters);
                return new FnsEgrSid0000124Service(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения информации ЕГРЮЛ и ЕГРИП (версия CRM, COM).
        /// </summary>
        /// <param name="serviceAddress">Адрес сервиса</param>
        /// <param name="serviceCertificateThumbprint">Сертификат обработки запроса сервисом</param>
        /// <param name="senderSmevName">Название региона отправителя</param>
        /// <param name="senderSmevCode">Код региона отправителя</param>
        /// <param name="recipientSmevName">Название региона получателя</param>
        /// <param name="recipientSmevCode">Код региона получателя</param>
        /// <param name="originatorSmevName">Сертификат от имени которого отправляется запрос</param>
        /// <param name="originatorSmevCode">Сертификат от имени которого отправляется запрос</param>
        /// <param name="сlientCertificateThumbprint">Сертификат идентификации сервисом (при обращении к сервису>)</param>
        /// <param name="urlCrmServer">Базовый url сервиса CRM, в определенной директории которого лежат специальные csv-файлы со значениями для парсинга.</param>
        /// <param name="organization">Организация подключения к CRM. Обычно по ИНН ОГРН организации, порт и/или виртуальный каталог при необходимости добавляется через ':' и '/'.</param>
        /// <param name="crmCookie">cookie для доступа к ресурсам Microsoft CRM.</param>
        /// <returns></returns>
        public FnsEgrSid0000124Service ComGetFnsEgrSID0000124Service(string serviceAddress, string serviceCertificateThumbprint, string senderSmevName, string senderSmevCode,
            string recipientSmevName, string recipientSmevCode, string originatorSmevName, string originatorSmevCode, string сlientCertificateThumbprint, string urlCrmServer, string organization, string crmCookie)
        {
            // Unlike ComGetFnsEgrService, this method accepts a client certificate thumbprint and
            // passes it on to the parameters built here.
            var parameters = new SmevServiceParameters
            {
                ServiceAddress = serviceAddress,
                ServiceCertificateThumbprint = serviceCertificateThumbprint,
                ClientCertificateThumbprint = сlientCertificateThumbprint,
                Recipient = new SmevActorIdentification { Code = recipientSmevCode, Name = recipientSmevName }
            };

            var senderIdntity = new SmevActorIdentification
            {
                Code = senderSmevCode,
                Name = senderSmevName
            };

            var originatorIdntity = new SmevActorIdentification
            {
                Code = originatorSmevCode,
                Name = originatorSmevName
            };

            // The same two false flags as in the other COM entry points.
            var serviceClientParameters = new Entities.SmevServiceOldCrmClientParameters(parameters, senderIdntity, originatorIdntity, urlCrmServer,
                organization,
                crmCookie,
                false, false);

            return GetFnsEgrSID0000124Service(serviceClientParameters);
        }

        /// <summary>
        /// Предоставляет сервис получения количества сведений о среднесписочной численности работников организации
        /// (с использованием параметров CRM подключения).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        /// <returns>Сервис получения количества сведений о среднесписочной численности работников организации</returns>
        public FnsEmployeesCountService GetFnsEmployeesCountService(Entities.SmevServiceOldCrmClientParameters serviceClientParameters)
        {

            try
            {
                // The log label names the registry service even though this builds the staff-count
                // service, so searching the log by method name will miss these entries.
                Logger.Instance.Info("GetFnsEgrService", serviceClientParameters);
                return new FnsEmployeesCountService(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения количества сведений о среднесписочной численности работников организации
        /// (без использования параметров CRM подключения).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        public FnsEmployeesCountService GetFnsEmployeesCountService(SmevServiceClientParameters serviceClientParameters)
        {

            try
            {
                // The log label is shared with the registry service, as in the overload above.
                Logger.Instance.Info("GetFnsEgrService", serviceClientParameters);
                return new FnsEmployeesCountService(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения количества сведений о среднесписочной численности работников организации
        /// (без использования параметров CRM подключения).
        /// </summary>
        /// <param name="serviceAddress">Адрес сервиса</param>
        /// <param name="serviceCertificateThumbprint">Сертификат обработки запроса сервисом</param>
        /// <param name="senderSmevName">Название региона отправителя</param>
        /// <param name="senderSmevCode">Код региона отправителя</param>
        /// <param name="recipientSmevName">Название региона получателя</param>
        /// <param name="recipientSmevCode">Код региона получателя</param>
        /// <param name="originatorSmevName">Сертификат от имени которого отправляется запрос</param>
        /// <param name="originatorSmevCode">Сертификат от имени которого отправляется запрос</param>
        /// <param name="сlientCertificateThumbprint">Сертификат идентификации сервисом (при обращении к сервису>)</param>
        /// <param name="urlCrmServer">Базовый url сервиса CRM, в определенной директории которого лежат специальные csv-файлы со значениями для парсинга.</param>
        /// <param name="organization">Организация подключения к CRM. Обычно по ИНН ОГРН организации, порт и/или виртуальный каталог при необходимости добавляется через ':' и '/'.</param>
        /// <param name="crmCookie">cookie для доступа к ресурсам Microsoft CRM.</param>
        /// <returns></returns>
        public FnsEmployeesCountService ComGetFnsEmployeesCountService(string serviceAddress, string serviceCertificateThumbprint, string senderSmevName, string senderSmevCode,
            string recipientSmevName, string recipientSmevCode, string originatorSmevName, string originatorSmevCode, string сlientCertificateThumbprint, string urlCrmServer, string organization, string crmCookie)
        {
            // The client certificate thumbprint argument is passed on to these parameters.
            var parameters = new SmevServiceParameters
            {
                ServiceAddress = serviceAddress,
                ServiceCertificateThumbprint = serviceCertificateThumbprint,
                ClientCertificateThumbprint = сlientCertificateThumbprint,
                Recipient = new SmevActorIdentification { Code = recipientSmevCode, Name = recipientSmevName }
            };

            var senderIdntity = new SmevActorIdentification
            {
                Code = senderSmevCode,
                Name = senderSmevName
            };

            var originatorIdntity = new SmevActorIdentification
            {
                Code = originatorSmevCode,
                Name = originatorSmevName
            };

            var serviceClientParameters = new Entities.SmevServiceOldCrmClientParameters(parameters, senderIdntity, originatorIdntity, urlCrmServer,
                organization,
                crmCookie,
                false, false);

            // Goes through the CRM overload, so the no-CRM overload is never reached from COM.
            return GetFnsEmployeesCountService(serviceClientParameters);
        }

        /// <summary>
        /// Предоставляет сервис получения ИНН физических лиц и ИП (версия CRM).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        public FnsInnIpService GetFnsInnIpService(Entities.SmevServiceOldCrmClientParameters serviceClientParameters)
        {

            try
            {
                Logger.Instance.Info("GetFnsInnIpService", serviceClientParameters);
                return new FnsInnIpService(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения ИНН физических лиц и ИП (без CRM).
        /// </summary>
        /// <param name="serviceClientParameters">Параметры сервиса</param>
        public FnsInnIpService GetFnsInnIpService(SmevServiceClientParameters serviceClientParameters)
        {

            try
            {
                Logger.Instance.Info("GetFnsInnIpService", serviceClientParameters);
                return new FnsInnIpService(serviceClientParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// Предоставляет сервис получения ИНН физических лиц и ИП (COM-версия, см. описание параметров метода GetFnsInnIpService для COM-объекта).
        /// </summary>
        public FnsInnIpService ComGetFnsInnIpService(string serviceAddress, string serviceCertificateThumbprint, string senderSmevName, string senderSmevCode,
            string recipientSmevName, string recipientSmevCode, string originatorSmevName, string originatorSmevCode, string urlCrmServer, string organization, string crmCookie)
        {
            // Unlike the staff-count variant, this signature has no client certificate argument,
            // so COM callers must pass one argument fewer.
            var parameters = new SmevServiceParameters
            {
                ServiceAddress = serviceAddress,
                ServiceCertificateThumbprint = serviceCertificateThumbprint,
                Recipient = new SmevActorIdentification { Code = recipientSmevCode, Name = recipientSmevName }
            };

            var senderIdntity = new SmevActorIdentification
            {
                Code = senderSmevCode,
                Name = senderSmevName
            };

            var originatorIdntity = new SmevActorIdentification
            {
                Code = originatorSmevCode,
                Name = originatorSmevName
            };

            var serviceClientParameters = new Entities.SmevServiceOldCrmClientParameters(parameters, senderIdntity, originatorIdntity, urlCrmServer, organization, crmCookie,
               false, false);

            // Delegates to the CRM overload for logging and error handling.
            return GetFnsInnIpService(serviceClientParameters);
        }
    }
}
