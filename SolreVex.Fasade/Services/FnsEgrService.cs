namespace SolreVex.Fasade.Services
{
    using System;
    using SolreVex.Common.Service.Entities;
    using SolreVex.FnsEgr;
    using SolreVex.FnsEgr.Methods.Requests;
    using SolreVex.FnsEgr.Methods.Results;
    using SolreVex.FnsEgr.Models;
    using SolreVex.Logging;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM-visible facade over the registry extract methods. Every public method builds a parameter
    /// object from flat arguments, logs it, delegates the call and returns the result unchanged, so
    /// COM callers get only strings, ints and result objects.
    /// </summary>
    [ComVisible(true)]
    // ReSharper disable once InconsistentNaming
    public class FnsEgrService : Fasade
    {
        /// <summary>
        /// Конструктор для 1С контоллера
        /// </summary>
        /// <param name="smevServiceClientParameters">Параметры сервиса</param>
        internal FnsEgrService(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters)
        {
        }

        /// <summary>
        /// 3.2	Сервис получения сокращенной выписки по юрлицу
        /// </summary>
        /// <param name = "crmRequestId">Уникальный идентификатор обращения в системе CRM</param>
        /// <param name = "senderInn">Инн отправителя сообщений</param>
        /// <param name = "senderName">Наименование отправителя сообщений</param>
        /// <param name="senderOgrn">ОГРН отправителя запроса</param>
        /// <param name="senderOkogu">ОКОГУ кода организационно-правовой формы отправителя запроса</param>
        /// <param name="type">Параметр запроса (ОГРН/ИНН)</param>
        /// <param name = "value">Параметр запроса (значение: ОГРН/ИНН)</param>
        /// <returns>Результат вызова метода</returns>
        public LegalPersonRequestResult GetShortUlInfo(string crmRequestId, string senderInn, string senderName, string senderOgrn, string senderOkogu, int type, string value)
        {
            // Any failure is logged and then rethrown with "throw;", which keeps the original
            // stack trace; the caller still sees the exception, and the log is written before it
            // leaves.
            try
            {
                // crmRequestId is accepted but never copied into the parameters, so it neither
                // reaches the service call nor appears in the log entry.
                var shortPersonInfoParameters = new ShortPersonInfoParameters
                {
                    Sender = new ShortLegalPerson
                    {
                        Inn = senderInn,
                        Name = senderName,
                        Ogrn = senderOgrn,
                        Okogu = senderOkogu
                    },
                    Identification = new PersonIdentification
                    {
                        Type = (type == 1) ? IdentifierType.Ogrn : IdentifierType.Inn,
                        Value = value
                    }
                };

                // Logging happens before the external call, so a request that later fails still
                // leaves its parameters in the log.
                Logger.Instance.Info("FnsEgrService.GetShortUlInfo", shortPersonInfoParameters);

                return ShortLegalPersonInfoMethod.ExternalRun(shortPersonInfoParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// 3.3.1	Обращение к сервису получения полной выписки по юридическому лицу
        /// </summary>
        /// <param name = "crmRequestId">Уникальный идентификатор обращения в системе CRM</param>
        /// <param name = "senderInn">Инн отправителя сообщений</param>
        /// <param name = "senderName">Наименование отправителя сообщений</param>
        /// <param name="senderOgrn">ОГРН отправителя запроса</param>
        /// <param name="senderOkogu">ОКОГУ кода организационно-правовой формы отправителя запроса</param>
        /// <param name="type">Параметр запроса (ОГРН/ИНН)</param>
        /// <param name = "value">Параметр запроса (значение: ОГРН/ИНН)</param>
        /// <param name = "fileNumber">Номер заявки доставки (для выбора способа доставки)</param>
        /// <returns>Квитанция о результате обработки запроса</returns>
        public AsyncRequestResult RequestFullUlInfo(string crmRequestId, string senderInn, string senderName, string senderOgrn, string senderOkogu, int type, string value, string fileNumber)
        {
            // First half of the two-step full extract: this only submits the request and returns a
            // receipt; the extract itself is fetched later through ResponseFullUlInfo.
            try
            {
                var fullPersonRequestParameters = new FullPersonRequestParameters
                {
                    Sender = new ShortLegalPerson
                    {
                        Inn = senderInn,
                        Name = senderName,
                        Ogrn = senderOgrn,
                        Okogu = senderOkogu
                    },
                    Identification = new PersonIdentification
                    {
                        Type = (type == 1) ? IdentifierType.Ogrn : IdentifierType.Inn,
                        Value = value
                    },
                    FileNumber = fileNumber
                };

                Logger.Instance.Info("FnsEgrService.RequestFullUlInfo", fullPersonRequestParameters);

                return FullLegalPersonInfoMethod.ExternalSendRequest(fullPersonRequestParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// 3.3.2	Обращение к сервису получения полной выписки по юридическому лицу
        /// </summary>
        /// <param name = "crmRequestId">Уникальный идентификатор обращения в системе CRM</param>
        /// <param name = "senderInn">Инн отправителя сообщений</param>
        /// <param name = "senderName">Наименование отправителя сообщений</param>
        /// <param name="senderOgrn">ОГРН отправителя запроса</param>
        /// <param name="senderOkogu">ОКОГУ кода организационно-правовой формы отправителя запроса</param>
        /// <param name = "requestId">Номер заявки доставки (для выбора способа доставки)</param>
        /// <returns>Квитанция о результате обработки запроса</returns>
        public FullLegalPersonResponseResult ResponseFullUlInfo(string crmRequestId, string senderInn, string senderName, string senderOgrn, string senderOkogu, string requestId)
        {
            // Second half of the legal-entity full extract. requestId has to identify a request
            // already submitted through RequestFullUlInfo; no identification block is sent here,
            // only the sender and that id.
            try
            {
                var fullPersonResponseParameters = new FullPersonResponseParameters
                {
                    Sender = new ShortLegalPerson
                    {
                        Inn = senderInn,
                        Name = senderName,
                        Ogrn = senderOgrn,
                        Okogu = senderOkogu
                    },
                    RequestId = requestId
                };

                // The log tag differs from the method name, so log searches for this call must use
                // this string.
                Logger.Instance.Info("FnsEgrService.EgrServiceGetFullULResponse", fullPersonResponseParameters);

                return FullLegalPersonInfoMethod.ExternalGetResponse(fullPersonResponseParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// 3.11	Сервис получения сокращенной выписки по физическому лицу
        /// </summary>
        /// <param name = "crmRequestId">Уникальный идентификатор обращения в системе CRM</param>
        /// <param name = "senderInn">Инн отправителя сообщений</param>
        /// <param name = "senderName">Наименование отправителя сообщений</param>
        /// <param name="senderOgrn">ОГРН отправителя запроса</param>
        /// <param name="senderOkogu">ОКОГУ кода организационно-правовой формы отправителя запроса</param>
        /// <param name="type">Параметр запроса (ОГРН/ИНН)</param>
        /// <param name = "value">Параметр запроса (значение: ОГРН/ИНН)</param>
        /// <returns>Результат вызова метода</returns>
        public IndividualPersonRequestResult GetShortFlInfo(string crmRequestId, string senderInn, string senderName, string senderOgrn, string senderOkogu, int type, string value)
        {
            try
            {
                // Short extract for sole traders reuses the same parameter type as the
                // legal-entity short extract; only the delegated method differs, and the same type
                // mapping applies.
                var shortPersonInfoParameters = new ShortPersonInfoParameters
                {
                    Sender = new ShortLegalPerson
                    {
                        Inn = senderInn,
                        Name = senderName,
                        Ogrn = senderOgrn,
                        Okogu = senderOkogu
                    },
                    Identification = new PersonIdentification
                    {
                        Type = (type == 1) ? IdentifierType.Ogrn : IdentifierType.Inn,
                        Value = value
                    }
                };

                Logger.Instance.Info("FnsEgrService.GetShortFlInfo", shortPersonInfoParameters);

                return ShortIndividualPersonInfoMethod.ExternalRun(shortPersonInfoParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        
        /// <summary>
        /// 3.12.1.	Сервис получения полной выписки по физическму лицу
        /// </summary>
        /// <param name = "crmRequestId">Уникальный идентификатор обращения в системе CRM</param>
        /// <param name = "senderInn">Инн отправителя сообщений</param>
        /// <param name = "senderName">Наименование отправителя сообщений</param>
        /// <param name="senderOgrn">ОГРН отправителя запроса</param>
        /// <param name="senderOkogu">ОКОГУ кода организационно-правовой формы отправителя запроса</param>
        /// <param name="type">Параметр запроса (ОГРН/ИНН)</param>
        /// <param name = "value">Параметр запроса (значение: ОГРН/ИНН)</param>
        /// <param name = "fileNumber">Номер заявки доставки (для выбора способа доставки)</param>
        /// <returns>Квитанция о результате обработки запроса</returns>
        public AsyncRequestResult RequestFullFlInfo(string crmRequestId, string senderInn, string senderName, string senderOgrn, string senderOkogu, int type, string value, string fileNumber)
        {
            // Same two-step pattern as the legal-entity full extract, routed to the
            // individual-person method; the extract is collected later through ResponseFullFlInfo.
            try
            {
                var fullPersonRequestParameters = new FullPersonRequestParameters
                {
                    Sender = new ShortLegalPerson
                    {
                        Inn = senderInn,
                        Name = senderName,
                        Ogrn = senderOgrn,
                        Okogu = senderOkogu
                    },
                    Identification = new PersonIdentification
                    {
                        Type = (type == 1) ? IdentifierType.Ogrn : IdentifierType.Inn,
                        Value = value
                    },
                    FileNumber = fileNumber
                };

                Logger.Instance.Info("FnsEgrService.RequestFullFlInfo", fullPersonRequestParameters);

                return FullIndividualPersonInfoMethod.ExternalSendRequest(fullPersonRequestParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }

        /// <summary>
        /// 3.12.2.	Сервис получения полной выписки по физическму лицу
        /// </summary>
        /// <param name = "crmRequestId">Уникальный идентификатор обращения в системе CRM</param>
        /// <param name = "senderInn">Инн отправителя сообщений</param>
        /// <param name = "senderName">Наименование отправителя сообщений</param>
        /// <param name="senderOgrn">ОГРН отправителя запроса</param>
        /// <param name="senderOkogu">ОКОГУ кода организационно-правовой формы отправителя запроса</param>
        /// <param name = "requestId">Номер заявки доставки (для выбора способа доставки)</param>
        /// <returns>Квитанция о результате обработки запроса</returns>
        public FullPersonResponseResult ResponseFullFlInfo(string crmRequestId, string senderInn, string senderName, string senderOgrn, string senderOkogu, string requestId)
        {
            // Returns FullPersonResponseResult, not FullLegalPersonResponseResult as the
            // legal-entity counterpart does, so callers of the two response methods receive
            // different result types.
            try
            {
                var fullPersonResponseParameters = new FullPersonResponseParameters
                {
                    Sender = new ShortLegalPerson
                    {
                        Inn = senderInn,
                        Name = senderName,
                        Ogrn = senderOgrn,
                        Okogu = senderOkogu
                    },
                    RequestId = requestId
                };

                // The log tag differs from the method name here too.
                Logger.Instance.Info("FnsEgrService.EgrServiceGetFullFLResponse", fullPersonResponseParameters);

                return FullIndividualPersonInfoMethod.ExternalGetResponse(fullPersonResponseParameters);
            }
            catch (Exception exception)
            {
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }
    }
}
