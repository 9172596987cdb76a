/*
 * Wraps a WCF client for requesting register extracts over SMEV. It offers four send/poll pairs:
 * short and full extracts, each for sole traders and for companies. Each public method hands off
 * to a private worker, which builds a request document around a fresh routing header from
 * GetSmevRequestData, opens a new client through GetServiceClient, sends one message and disposes
 * the client. Status codes from responses and SOAP faults become result statuses in
 * FillMethodResultByErrorCode, and data payloads go through static mapping helpers into model
 * objects. A send call comes first, and its RequestId is what the matching response call polls
 * with. The only state shared between calls is the client parameters held by the base class and
 * the process-wide setting changed in the constructor.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using SolreVex.Common.Helpers;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Realization;
using SolreVex.FnsEgrSID0000124.FnsEgrService;
using SolreVex.FnsEgrSID0000124.Methods.Results;
using SolreVex.FnsEgrSID0000124.Models;

namespace SolreVex.FnsEgrSID0000124.Service
{
    /// <summary>
    /// Клиент сервиса получения сведений из ЕГРЮЛ и ЕГРИП. Предоставляет методы для взаимодействия через СМЭВ
    /// </summary>
    public class FnsEgrSID0000124ServiceProxy : ServiceProxyBase
    {
        /// <summary>
        /// The parameters go to the base class and are read back through
        /// SmevServiceClientParameters each time a request header is built. They are not copied
        /// here, so the values in effect at send time are the ones used.
        /// </summary>
        public FnsEgrSID0000124ServiceProxy(SmevServiceClientParameters smevServiceClientParameters)
            : base(smevServiceClientParameters)
        {
            // This is a process-wide setting. Turning off Expect: 100-continue affects every HTTP
            // request made through ServicePointManager in the application, not only this client,
            // and makes request bodies go out without waiting for a 100 response.
            System.Net.ServicePointManager.Expect100Continue = false;
        }

        /// <summary>
        /// Выполняет запрос на получение информации об Индивидуальном предпринимателе, по данным ЕГРИП
        /// </summary>
        /// <param name="identification">Критерии запроса</param>
        public AsyncRequestResult GetIndividualPersonInfoRequest(PersonIdentification identification)
        {
            // Starts an asynchronous short-extract query. When accepted, the result carries a
            // RequestId for the matching response call.
            return GetIndividualPersonRequestThroughSmev(identification);
        }

        /// <summary>
        /// Получает информацию об Индивидуальном предпринимателе
        /// </summary>
        /// <param name="requestId">Идентификатор запроса</param>
        public IndividualPersonResponseResult GetIndividualPersonInfoResponse(string requestId)
        {
            // Polls for the answer to a previous short-extract request. Statuses such as "not
            // ready" come back in the result rather than as exceptions.
            return GetIndividualPersonsResponseThroughSmev(requestId);
        }

        /// <summary>
        /// Выполняет запрос на получение информации о Юридическом лице, по данным ЕГРЮЛ
        /// </summary>
        /// <param name="identification">Критерии запроса</param>
        public AsyncRequestResult GetLegalPersonInfoRequest(PersonIdentification identification)
        {
            // Same flow as the sole-trader short request. The identifier is written as ИННЮЛ or
            // ОГРН, and an accepted result carries the RequestId to pass to
            // GetLegalPersonInfoResponse.
            return GetLegalPersonRequestThroughSmev(identification);
        }

        /// <summary>
        /// Получает информацию о Юридическом лице
        /// </summary>
        /// <param name="requestId">Идентификатор запроса</param>
        public LegalPersonResponseResult GetLegalPersonInfoResponse(string requestId)
        {
            // The id must come from an Accepted GetLegalPersonInfoRequest result. When company
            // data is present, the status is CompletedPositive and LegalPerson holds the mapped
            // data together with an Xml copy of the whole result.
            return GetLegalPersonResponseThroughSmev(requestId);
        }

        /// <summary>
        /// Выполняет запрос полной выписки об Индивидуальном предпринимателе, по данным ЕГРИП
        /// </summary>
        /// <param name="fileNumber">Номер выставленного абоненту Заказа на выдачу выписки ЕГРИП</param>
        /// <param name="identification">Критерии запроса</param>
        public AsyncRequestResult GetFullIndividualPersonInfoRequest(string fileNumber, PersonIdentification identification)
        {
            // The file number refers to the subscriber's extract order and is sent unchanged as
            // НомерДела.
            return GetFullIndividualPersonRequestThroughSmev(fileNumber, identification);
        }

        /// <summary>
        /// Выполняет запрос полной выписки о Юридическом лице, по данным ЕГРЮЛ
        /// </summary>
        /// <param name="fileNumber">Номер выставленного абоненту Заказа на выдачу выписки ЕГРЮЛ</param>
        /// <param name="identification">Критерии запроса</param>
        public AsyncRequestResult GetFullLegalPersonInfoRequest(string fileNumber, PersonIdentification identification)
        {
            // fileNumber is sent as НомерДела without checks. The RequestId returned here is the
            // one GetFullLegalPersonInfoResponse expects.
            return GetFullLegalPersonRequestThroughSmev(fileNumber, identification);
        }

        /// <summary>
        /// Получает полную выписку об Индивидуальном предпринимателе
        /// </summary>
        /// <param name="requestId">Идентификатор запроса</param>
        public FullPersonResponseResult GetFullIndividualPersonInfoResponse(string requestId)
        {
            // The id must come from GetFullIndividualPersonInfoRequest. When the extract is
            // present, the status is CompletedPositive and FullIndividualPerson holds the mapped
            // data; otherwise only status and description are set.
            return GetFullIndividualPersonResponseThroughSmev(requestId);
        }

        /// <summary>
        /// Получает полную выписку о Юридическом лице
        /// </summary>
        /// <param name="requestId">Идентификатор запроса</param>
        public FullLegalPersonResponseResult GetFullLegalPersonInfoResponse(string requestId)
        {
            // The id must come from GetFullLegalPersonInfoRequest. When the extract is present,
            // the status is CompletedPositive and FullLegalPerson holds the mapped data; a status
            // code fills only status and description.
            return GetFullLegalPersonResponseThroughSmev(requestId);
        }

        /// <summary>
        /// Builds the routing header shared by every request. Date is local time at the moment of
        /// the call, and the originator, recipient and sender are copied from the client
        /// parameters. A fresh header is built for each request, so none is shared between calls.
        /// </summary>
        private MessageType GetSmevRequestData()
        {
            // TypeCode and ExchangeType are the same fixed values on every request. Only Date and
            // the three organisation blocks vary, and they are read from the client parameters
            // each time, so changed parameters take effect on the next request.
            return new MessageType()
            {
                Date = DateTime.Now,
                TypeCode = TypeCodeType.GSRV,
                ExchangeType = "3",
                Originator = new orgExternalType
                {
                    Code = SmevServiceClientParameters.Originator.Code,
                    Name = SmevServiceClientParameters.Originator.Name
                },
                Recipient = new orgExternalType
                {
                    Code = SmevServiceClientParameters.Recipient.Code,
                    Name = SmevServiceClientParameters.Recipient.Name
                },
                Sender = new orgExternalType
                {
                    Code = SmevServiceClientParameters.Sender.Code,
                    Name = SmevServiceClientParameters.Sender.Name
                }
            };
        }

        #region FNS requests

        /// <summary>
        /// Sends a short sole-trader request and turns the reply into an AsyncRequestResult. There
        /// are four outcomes: a typed fault, an untyped fault without detail, an untyped fault with
        /// a КодОбр attribute, or a normal reply whose КодОбр is decoded. Codes 81, 99 and unlisted
        /// codes throw from FillMethodResultByErrorCode instead of returning a status.
        /// </summary>
        private AsyncRequestResult GetIndividualPersonRequestThroughSmev(PersonIdentification identification)
        {
            // ВерсФорм is fixed at Item402, and ИдДок gets a new GUID for this call only. The
            // query item is attached after the identifier switch below, because its element name
            // depends on the identifier type.
            var serviceRequest = new ShortFL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_ShortFL_Rq
                {
                    AppData = new TMessageData_ShortFL_RqAppData
                    {
                        Документ = new Документ6
                        {
                            ВерсФорм = ДокументВерсФорм6.Item402,
                            ИдДок = Guid.NewGuid().ToString()
                        }
                    }
                }
            };

            // Each request gets two fresh GUIDs, one for the document and one for the query item.
            // The service can reject a repeated identifier as non-unique (code 88), so these
            // identifiers are never reused between calls.
            var principalRequest = new ДокументЗапросИП { ИдЗапрос = Guid.NewGuid().ToString() };
            // Both cases store the same value, and only ItemElementName decides which element the
            // serializer writes. For example, Type Ogrn with value "X" is emitted as an ОГРНИП
            // element containing "X", while Type Inn with the same value would be emitted as ИНН.
            switch (identification.Type)
            {
                case IdentifierType.Inn:
                    principalRequest.ItemElementName = ItemChoiceType4.ИНН;
                    principalRequest.Item = identification.Value;
                    break;
                case IdentifierType.Ogrn:
                    principalRequest.ItemElementName = ItemChoiceType4.ОГРНИП;
                    principalRequest.Item = identification.Value;
                    break;
                default:
                    // Only INN and OGRN identifiers are supported. Any other type fails before
                    // anything is sent.
                    throw new ApplicationException("Undefined identificator type.");
            }
            // The query list always holds exactly one item per call, so one request asks about one
            // sole trader.
            serviceRequest.MessageData.AppData.Документ.ЗапросИП = new[] { principalRequest };

            // Declared outside the try so it can be read after it. Every catch branch returns or
            // throws, so the code after the try runs only when the call succeeded and assigned the
            // response.
            ShortFL_Rs serviceResponse;
            try
            {
                // The using block disposes the client right after the single call, both when the
                // call returns and when it throws into the catch blocks below.
                using (var client = GetServiceClient())
                {
                    serviceResponse = client.SendShortFLRequest(serviceRequest);
                }
            }
            catch (FaultException<SendShortFLRequestFault> ex)
            {
                // The typed fault carries a parsed detail document, so its КодОбр enum is turned
                // into its "ItemNN" name with ToString(). Its Ошибка text is passed along as the
                // detail text.
                var result = new AsyncRequestResult();
                FillMethodResultByErrorCode(result, ex.Detail.Документ.КодОбр.ToString(), ex.Detail.Документ.Ошибка);
                return result;
            }
            catch (FaultException ex)
            {
                // This catch takes every other FaultException. It must come after the typed catch,
                // because FaultException<T> derives from FaultException and C# rejects a catch
                // clause that an earlier one already covers. CreateMessageFault exposes the fault
                // so its detail can be inspected as XML.
                var message = ex.CreateMessageFault();
                var result = new AsyncRequestResult();

                // A fault with no detail element carries no status code, so the fault text becomes
                // the description and the call reports an Exception status instead of throwing.
                if (!message.HasDetail)
                {
                    result.MethodResultDescription = ex.Message;
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return result;
                }

                // The reader is positioned on the detail element itself, so КодОбр and Ошибка are
                // read as attributes of that element, not of its children.
                var reader = message.GetReaderAtDetailContents();
                string errorCode = reader.GetAttribute("КодОбр");
                // A detail element without a КодОбр attribute cannot be mapped to a status, so the
                // original fault is rethrown wrapped as the inner exception.
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }
                // When the detail has no Ошибка attribute, GetAttribute returns null, and
                // FillMethodResultByErrorCode falls back to its built-in description.
                string errorDetail = reader.GetAttribute("Ошибка");

                // The raw КодОбр attribute can come without the enum prefix, for example "52".
                // Prefixing gives "Item52", which matches the switch in
                // FillMethodResultByErrorCode. A value that already contains "Item" is passed
                // through unchanged.
                if (!errorCode.Contains("Item"))
                {
                    errorCode = "Item" + errorCode;
                }

                // For example, a detail with КодОбр "88" becomes "Item88". The result then has
                // Error status and the service's Ошибка text, or "Неуникальный идентификатор
                // запроса" when that text is absent.
                FillMethodResultByErrorCode(result, errorCode, errorDetail);
                return result;
            }

            // Short requests must return a document carrying КодОбр. Its absence is treated as a
            // broken response rather than as a status.
            if (serviceResponse.MessageData == null || serviceResponse.MessageData.AppData == null || serviceResponse.MessageData.AppData.Документ == null)
            {
                throw new ApplicationException("Incorrect service response");
            }

            // A fresh result is filled from the enum name of КодОбр. A name of Item51 gives
            // Accepted with "Запрос принят в обработку", and Item01 gives CompletedNegative with
            // "Запрашиваемые сведения не найдены".
            var rslt = new AsyncRequestResult();
            FillMethodResultByErrorCode(rslt, serviceResponse.MessageData.AppData.Документ.КодОбр.ToString());

            // The request id is copied only when the service accepted the request for processing.
            // Callers poll with it later; any other status leaves RequestId unset.
            if (rslt.MethodResultStatus == MethodResultStatusType.Accepted)
            {
                // This is the id returned by the service, not the ИдЗапрос GUID generated above.
                // The response methods put it into ИдЗапросФ of their Документ2, so callers must
                // pass this value on.
                rslt.RequestId = serviceResponse.MessageData.AppData.Документ.ИдЗапросФ;
            }
            return rslt;
        }

        /// <summary>
        /// Polls for a short sole-trader answer with an id returned by the request method. Faults
        /// are handled the same way as there. A normal reply is decoded from the first entry of
        /// Документ.Items, and every non-throwing path stores an Xml copy on the result.
        /// </summary>
        private IndividualPersonResponseResult GetIndividualPersonsResponseThroughSmev(string requestId)
        {
            // Документ2 carries only the form version and the request id. The same document type
            // is used by all four polling methods in this class.
            var serviceRequest = new GetShortFL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_GetShortFL_Rq
                {
                    AppData = new TMessageData_GetShortFL_RqAppData
                    {
                        Документ = new Документ2
                        {
                            ВерсФорм = ДокументВерсФорм2.Item402,
                            ИдЗапросФ = requestId
                        }
                    }
                }
            };

            GetShortFL_Rs serviceResponse;
            try
            {
                using (var client = GetServiceClient())
                {
                    serviceResponse = client.GetShortFLResponse(serviceRequest);
                }
            }
            catch (FaultException<GetShortFLResponseFault> ex)
            {
                // A typed GetShortFLResponseFault returns a result with status and description
                // only. No Xml copy is stored on fault paths, unlike the normal answers below.
                var result = new IndividualPersonResponseResult();
                FillMethodResultByErrorCode(result, ex.Detail.Документ.КодОбр.ToString(), ex.Detail.Документ.Ошибка);
                return result;
            }
            catch (FaultException ex)
            {
                var message = ex.CreateMessageFault();
                var result = new IndividualPersonResponseResult();

                if (!message.HasDetail)
                {
                    result.MethodResultDescription = ex.Message;
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return result;
                }

                // For example, a detail with КодОбр "83" becomes "Item83" and gives Error. The
                // description is the service's Ошибка text, or the built-in message about an
                // unknown request id when Ошибка is absent.
                var reader = message.GetReaderAtDetailContents();
                string errorCode = reader.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }
                string errorDetail = reader.GetAttribute("Ошибка");

                if (!errorCode.Contains("Item"))
                {
                    errorCode = "Item" + errorCode;
                }
                FillMethodResultByErrorCode(result, errorCode, errorDetail);
                return result;
            }

            // An empty Items array is treated as an unusable response.
            if (serviceResponse.MessageData.AppData.Документ.Items.Length == 0)
            {
                throw new ApplicationException("Udefined service response object.");
            }

            // Only the first entry of Items is examined. It is either an answer wrapper holding
            // the data or a status code, or a bare status code such as "not ready".
            switch (serviceResponse.MessageData.AppData.Документ.Items[0])
            {
                // ДокументОтвет1 wraps either sole-trader data or a status code. The inner switch
                // handles these two kinds, and any third kind throws.
                case ДокументОтвет1 response:
                    IndividualPersonResponseResult rslt;
                    switch (response.Item)
                    {
                        case ДокументОтветСвИП personInfo:
                            // GetIndividualPerson creates the result and fills only
                            // IndividualPerson. The status is set here because the mapper does not
                            // set it.
                            rslt = GetIndividualPerson(personInfo);
                            rslt.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                            break;
                        case ДокументОтветКодОбр1 response1:
                            rslt = new IndividualPersonResponseResult();
                            // ToString() on the generated enum yields names like "Item01", which
                            // is the form FillMethodResultByErrorCode expects.
                            FillMethodResultByErrorCode(rslt, response.Item.ToString());
                            break;
                        default:
                            throw new ApplicationException("Udefined service response object.");
                    }
                    // The serialized form of the whole result, including status and description,
                    // is stored on the result itself. This happens both for data answers and for
                    // status-only answers.
                    rslt.Xml = XmlSerialization.Serialize(rslt);
                    return rslt;
                // A bare status item, not wrapped in an answer. Its enum name goes straight to
                // FillMethodResultByErrorCode, so a name of Item52 gives NotReady with "Ответ не
                // готов".
                case ДокументКодОбр3 response:
                    var result = new IndividualPersonResponseResult();
                    FillMethodResultByErrorCode(result, response.ToString());
                    // In this branch the serialized Xml contains only the status and description,
                    // since no person data was mapped.
                    result.Xml = XmlSerialization.Serialize(result);
                    return result;
            }
            // Reached when the first item is of a type not handled above.
            throw new ApplicationException("Udefined service response object.");
        }

        /// <summary>
        /// Company counterpart of the short sole-trader request. The flow, fault handling and
        /// status decoding are the same, but the request uses ShortUL types and ДокументЗапросЮЛ.
        /// </summary>
        private AsyncRequestResult GetLegalPersonRequestThroughSmev(PersonIdentification identification)
        {
            var serviceRequest = new ShortUL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_ShortUL_Rq
                {
                    AppData = new TMessageData_ShortUL_RqAppData
                    {
                        Документ = new Документ
                        {
                            ВерсФорм = ДокументВерсФорм.Item402,
                            ИдДок = Guid.NewGuid().ToString()
                        }
                    }
                }
            };

            // ИдЗапрос is a new GUID per call and separate from ИдДок. Neither GUID is returned to
            // the caller.
            var principalRequest = new ДокументЗапросЮЛ { ИдЗапрос = Guid.NewGuid().ToString() };
            // An Inn identifier becomes an ИННЮЛ element and an Ogrn identifier an ОГРН element.
            // Any other type throws before a client is created, so nothing is sent.
            switch (identification.Type)
            {
                case IdentifierType.Inn:
                    principalRequest.ItemElementName = ItemChoiceType.ИННЮЛ;
                    principalRequest.Item = identification.Value;
                    break;
                case IdentifierType.Ogrn:
                    principalRequest.ItemElementName = ItemChoiceType.ОГРН;
                    principalRequest.Item = identification.Value;
                    break;
                default:
                    throw new ApplicationException("Undefined identificator type.");
            }
            serviceRequest.MessageData.AppData.Документ.ЗапросЮЛ = new[] { principalRequest };

            ShortUL_Rs serviceResponse;
            try
            {
                // A new client per call, disposed as soon as SendShortULRequest returns or throws.
                using (var client = GetServiceClient())
                {
                    serviceResponse = client.SendShortULRequest(serviceRequest);
                }
            }
            catch (FaultException<SendShortULRequestFault> ex)
            {
                // The typed SendShortULRequestFault detail is decoded like the sole-trader fault:
                // its enum name becomes the code and its Ошибка becomes the detail text.
                var result = new AsyncRequestResult();
                FillMethodResultByErrorCode(result, ex.Detail.Документ.КодОбр.ToString(), ex.Detail.Документ.Ошибка);
                return result;
            }
            catch (FaultException ex)
            {
                // Untyped faults follow the same three steps as the other methods: no detail gives
                // Error with the fault message, a detail without КодОбр rethrows wrapped, and
                // anything else is prefixed and decoded.
                var message = ex.CreateMessageFault();
                var result = new AsyncRequestResult();

                if (!message.HasDetail)
                {
                    result.MethodResultDescription = ex.Message;
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return result;
                }

                var reader = message.GetReaderAtDetailContents();
                string errorCode = reader.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }
                string errorDetail = reader.GetAttribute("Ошибка");

                if (!errorCode.Contains("Item"))
                {
                    errorCode = "Item" + errorCode;
                }
                FillMethodResultByErrorCode(result, errorCode, errorDetail);
                return result;
            }

            // All three levels are checked because the status code lives on Документ. A missing
            // level throws instead of producing a status.
            if (serviceResponse.MessageData == null || serviceResponse.MessageData.AppData == null || serviceResponse.MessageData.AppData.Документ == null)
            {
                throw new ApplicationException("Incorrect service response");
            }
            var rslt = new AsyncRequestResult();
            // The status comes only from КодОбр. For example, a name of Item87 gives Error with
            // the built-in description, since no Ошибка text is passed on this path.
            FillMethodResultByErrorCode(rslt, serviceResponse.MessageData.AppData.Документ.КодОбр.ToString());
            if (rslt.MethodResultStatus == MethodResultStatusType.Accepted)
            {
                // Only an Accepted reply exposes the service's id. For every other status
                // RequestId stays unset, and the caller has nothing to poll with.
                rslt.RequestId = serviceResponse.MessageData.AppData.Документ.ИдЗапросФ;
            }
            return rslt;
        }

        /// <summary>
        /// Polls for a short company answer. The flow matches the sole-trader polling method, but
        /// the answer types are ДокументОтвет and ДокументКодОбр1.
        /// </summary>
        private LegalPersonResponseResult GetLegalPersonResponseThroughSmev(string requestId)
        {
            var serviceRequest = new GetShortUL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_GetShortUL_Rq
                {
                    AppData = new TMessageData_GetShortUL_RqAppData
                    {
                        Документ = new Документ2
                        {
                            ВерсФорм = ДокументВерсФорм2.Item402,
                            ИдЗапросФ = requestId
                        }
                    }
                }
            };

            GetShortUL_Rs serviceResponse;
            try
            {
                using (var client = GetServiceClient())
                {
                    serviceResponse = client.GetShortULResponse(serviceRequest);
                }
            }
            catch (FaultException<GetShortULResponseFault> ex)
            {
                // Typed fault path. The result gets status and description only, with no
                // LegalPerson and no Xml.
                var result = new LegalPersonResponseResult();
                FillMethodResultByErrorCode(result, ex.Detail.Документ.КодОбр.ToString(), ex.Detail.Документ.Ошибка);
                return result;
            }
            catch (FaultException ex)
            {
                var message = ex.CreateMessageFault();
                var result = new LegalPersonResponseResult();

                if (!message.HasDetail)
                {
                    result.MethodResultDescription = ex.Message;
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return result;
                }

                // The reader sits on the detail element, and КодОбр and Ошибка are read as its
                // attributes before the code is given the "Item" prefix.
                var reader = message.GetReaderAtDetailContents();
                string errorCode = reader.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }
                string errorDetail = reader.GetAttribute("Ошибка");

                if (!errorCode.Contains("Item"))
                {
                    errorCode = "Item" + errorCode;
                }
                FillMethodResultByErrorCode(result, errorCode, errorDetail);
                return result;
            }

            // An empty Items array throws rather than producing a status.
            if (serviceResponse.MessageData.AppData.Документ.Items.Length == 0)
            {
                throw new ApplicationException("Udefined service response object.");
            }

            // Only the first entry of Items is examined. It is either an answer wrapper or a bare
            // status code.
            switch (serviceResponse.MessageData.AppData.Документ.Items[0])
            {
                // ДокументОтвет holds either company data in ДокументОтветСвЮЛ or a status code in
                // ДокументОтветКодОбр.
                case ДокументОтвет response:
                    LegalPersonResponseResult result;
                    switch (response.Item)
                    {
                        case ДокументОтветСвЮЛ serviceResult:
                            // GetLegalPerson fills only LegalPerson. CompletedPositive is set
                            // here, before serialization, so the stored Xml includes it.
                            result = GetLegalPerson(serviceResult);
                            result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                            break;
                        case ДокументОтветКодОбр response1:
                            result = new LegalPersonResponseResult();
                            // response.Item.ToString() gives the enum name, for example Item01,
                            // which maps to CompletedNegative with "Запрашиваемые сведения не
                            // найдены".
                            FillMethodResultByErrorCode(result, response.Item.ToString());
                            break;
                        default:
                            throw new ApplicationException("Udefined service response object.");
                    }
                    // The Xml is serialized after the status is set, so the copy holds the final
                    // status and description together with any mapped data.
                    result.Xml = XmlSerialization.Serialize(result);
                    return result;
                case ДокументКодОбр1 response:
                    var codeResult = new LegalPersonResponseResult();
                    // A bare status such as Item52 gives NotReady. The result carries no company
                    // data, and its Xml holds the status alone.
                    FillMethodResultByErrorCode(codeResult, response.ToString());
                    codeResult.Xml = XmlSerialization.Serialize(codeResult);
                    return codeResult;
                default:
                    // Any other first item throws here inside the switch, which ends the method
                    // without a separate throw after it.
                    throw new ApplicationException("Udefined service response status.");
            }
        }

        /// <summary>
        /// Builds and sends a full sole-trader extract request. fileNumber becomes НомерДела, and a
        /// single ДокументЗапросИП1 holds the identifier. The result is built directly, without
        /// FillMethodResultByErrorCode.
        /// </summary>
        private AsyncRequestResult GetFullIndividualPersonRequestThroughSmev(string fileNumber, PersonIdentification identification)
        {
            var serviceRequest = new FullFL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_FullFL_Rq
                {
                    AppData = new TMessageData_FullFL_RqAppData
                    {
                        Документ = new Документ8
                        {
                            ВерсФорм = ДокументВерсФорм8.Item402,
                            ИдДок = Guid.NewGuid().ToString(),
                            НомерДела = fileNumber,
                            ЗапросИП = new ДокументЗапросИП1()
                        }
                    }
                }
            };

            // Inn selects the ИНН element and Ogrn the ОГРНИП element. Other types throw before
            // the client is built.
            switch (identification.Type)
            {
                case IdentifierType.Inn:
                    serviceRequest.MessageData.AppData.Документ.ЗапросИП.ItemElementName = ItemChoiceType5.ИНН;
                    break;
                case IdentifierType.Ogrn:
                    serviceRequest.MessageData.AppData.Документ.ЗапросИП.ItemElementName = ItemChoiceType5.ОГРНИП;
                    break;
                default:
                    throw new ApplicationException("Undefined identificator type.");
            }
            // The identifier value is set once after the switch because both identifier kinds
            // share the same Item slot. Only ItemElementName tells the serializer which element to
            // emit.
            serviceRequest.MessageData.AppData.Документ.ЗапросИП.Item = identification.Value;

            FullFL_Rs serviceResponse;
            // The client is disposed right after the call, whether SendFullFLRequest returns or
            // throws.
            using (var client = GetServiceClient())
            {
                serviceResponse = client.SendFullFLRequest(serviceRequest);
            }

            // Unlike the short requests, the full-extract requests do not decode a status code. A
            // missing request id is treated as a failed send, and any non-empty id is reported as
            // Accepted. Faults from this call are not caught here and propagate to the caller.
            if (string.IsNullOrEmpty(serviceResponse.MessageData.AppData.Документ.ИдЗапросФ))
            {
                throw new ApplicationException("Incorrect service response");
            }

            // MethodResultDescription stays unset here. The short requests instead get "Запрос
            // принят в обработку" from FillMethodResultByErrorCode.
            return new AsyncRequestResult
            {
                RequestId = serviceResponse.MessageData.AppData.Документ.ИдЗапросФ,
                MethodResultStatus = MethodResultStatusType.Accepted
            };
        }

        /// <summary>
        /// Company counterpart of the full sole-trader request: fileNumber goes into НомерДела and
        /// the identifier into a single ДокументЗапросЮЛ1.
        /// </summary>
        private AsyncRequestResult GetFullLegalPersonRequestThroughSmev(string fileNumber, PersonIdentification identification)
        {
            var serviceRequest = new FullUL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_FullUL_Rq
                {
                    AppData = new TMessageData_FullUL_RqAppData
                    {
                        Документ = new Документ4
                        {
                            ВерсФорм = ДокументВерсФорм4.Item402,
                            ИдДок = Guid.NewGuid().ToString(),
                            НомерДела = fileNumber,
                            ЗапросЮЛ = new ДокументЗапросЮЛ1()
                        }
                    }
                }
            };

            // Inn selects the ИННЮЛ element and Ogrn the ОГРН element. Any other type throws
            // before sending.
            switch (identification.Type)
            {
                case IdentifierType.Inn:
                    serviceRequest.MessageData.AppData.Документ.ЗапросЮЛ.ItemElementName = ItemChoiceType1.ИННЮЛ;
                    break;
                case IdentifierType.Ogrn:
                    serviceRequest.MessageData.AppData.Документ.ЗапросЮЛ.ItemElementName = ItemChoiceType1.ОГРН;
                    break;
                default:
                    throw new ApplicationException("Undefined identificator type.");
            }
            // The identifier value is set once after the switch because both identifier kinds
            // share the same Item slot. Only ItemElementName tells the serializer which element to
            // emit.
            serviceRequest.MessageData.AppData.Документ.ЗапросЮЛ.Item = identification.Value;

            FullUL_Rs serviceResponse;
            using (var client = GetServiceClient())
            {
                // There is no try/catch around this call either, so a SOAP fault from
                // SendFullULRequest reaches the caller as an exception.
                serviceResponse = client.SendFullULRequest(serviceRequest);
            }

            // Only the presence of an id is checked. No status code is read from the full-request
            // response, so an empty or missing ИдЗапросФ throws.
            if (string.IsNullOrEmpty(serviceResponse.MessageData.AppData.Документ.ИдЗапросФ))
            {
                throw new ApplicationException("Incorrect service response");
            }

            return new AsyncRequestResult
            {
                RequestId = serviceResponse.MessageData.AppData.Документ.ИдЗапросФ,
                MethodResultStatus = MethodResultStatusType.Accepted
            };
        }

        /// <summary>
        /// Polls for a full sole-trader extract. Fault handling matches the short polling methods,
        /// but the answer holds a single Item instead of an Items array.
        /// </summary>
        private FullPersonResponseResult GetFullIndividualPersonResponseThroughSmev(string requestId)
        {
            var serviceRequest = new GetFullFL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_GetFullFL_Rq
                {
                    AppData = new TMessageData_GetFullFL_RqAppData
                    {
                        Документ = new Документ2
                        {
                            ВерсФорм = ДокументВерсФорм2.Item402,
                            ИдЗапросФ = requestId
                        }
                    }
                }
            };

            GetFullFL_Rs serviceResponse;
            try
            {
                using (var client = GetServiceClient())
                {
                    serviceResponse = client.GetFullFLResponse(serviceRequest);
                }
            }
            catch (FaultException<GetFullFLResponseFault> ex)
            {
                var result = new FullPersonResponseResult();
                // Typed fault path. The result carries status and description only, and
                // FullIndividualPerson stays unset.
                FillMethodResultByErrorCode(result, ex.Detail.Документ.КодОбр.ToString(), ex.Detail.Документ.Ошибка);
                return result;
            }
            catch (FaultException ex)
            {
                var message = ex.CreateMessageFault();
                var result = new FullPersonResponseResult();

                if (!message.HasDetail)
                {
                    result.MethodResultDescription = ex.Message;
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return result;
                }

                // A detail code "52" here becomes "Item52" and gives NotReady. So a pending
                // extract reported as a fault comes back as a status rather than an exception.
                var reader = message.GetReaderAtDetailContents();
                string errorCode = reader.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }
                string errorDetail = reader.GetAttribute("Ошибка");

                if (!errorCode.Contains("Item"))
                {
                    errorCode = "Item" + errorCode;
                }
                FillMethodResultByErrorCode(result, errorCode, errorDetail);
                return result;
            }

            // The full-extract answer holds a single Item: either the extract itself or a status
            // code. Unlike the short answers, no Xml copy is stored on the result.
            switch (serviceResponse.MessageData.AppData.Документ.Item)
            {
                case ДокументСвИП response:
                    // GetFullIndividualPerson fills only FullIndividualPerson. The status is set
                    // here because the mapper does not set it.
                    var result = GetFullIndividualPerson(response);
                    result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                    return result;
                case ДокументКодОбр4 response:
                    var codeResult = new FullPersonResponseResult();
                    // The enum name of the bare code is decoded. For example, Item53 gives
                    // CompletedNegative with "Сведения не могут быть предоставлены в электронном
                    // виде".
                    FillMethodResultByErrorCode(codeResult, response.ToString());
                    return codeResult;
                default:
                    throw new ApplicationException("Udefined service response status.");
            }
        }

        /// <summary>
        /// Polls for a full company extract, with the same structure as the full sole-trader
        /// polling method but with ДокументСвЮЛ and ДокументКодОбр2.
        /// </summary>
        private FullLegalPersonResponseResult GetFullLegalPersonResponseThroughSmev(string requestId)
        {
            var serviceRequest = new GetFullUL_Rq
            {
                Message = GetSmevRequestData(),
                MessageData = new TMessageData_GetFullUL_Rq
                {
                    AppData = new TMessageData_GetFullUL_RqAppData
                    {
                        Документ = new Документ2
                        {
                            ВерсФорм = ДокументВерсФорм2.Item402,
                            ИдЗапросФ = requestId
                        }
                    }
                }
            };

            GetFullUL_Rs serviceResponse;
            try
            {
                using (var client = GetServiceClient())
                {
                    serviceResponse = client.GetFullULResponse(serviceRequest);
                }
            }
            catch (FaultException<GetFullULResponseFault> ex)
            {
                var result = new FullLegalPersonResponseResult();
                // The typed fault detail gives the code and Ошибка text. The result has no
                // FullLegalPerson.
                FillMethodResultByErrorCode(result, ex.Detail.Документ.КодОбр.ToString(), ex.Detail.Документ.Ошибка);
                return result;
            }
            catch (FaultException ex)
            {
                var message = ex.CreateMessageFault();
                var result = new FullLegalPersonResponseResult();

                if (!message.HasDetail)
                {
                    result.MethodResultDescription = ex.Message;
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return result;
                }

                // The same three-way handling of untyped faults as in every other method: no
                // detail, detail without КодОбр, or a prefixed code.
                var reader = message.GetReaderAtDetailContents();
                string errorCode = reader.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }
                string errorDetail = reader.GetAttribute("Ошибка");

                if (!errorCode.Contains("Item"))
                {
                    errorCode = "Item" + errorCode;
                }
                FillMethodResultByErrorCode(result, errorCode, errorDetail);
                return result;
            }

            switch (serviceResponse.MessageData.AppData.Документ.Item)
            {
                case ДокументСвЮЛ response:
                    // GetFullLegalPerson returns a result with FullLegalPerson filled.
                    // CompletedPositive is set here.
                    var result = GetFullLegalPerson(response);
                    result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                    return result;
                case ДокументКодОбр2 response:
                    var codeResult = new FullLegalPersonResponseResult();
                    // A bare status code fills only status and description, for example Item01
                    // with CompletedNegative.
                    FillMethodResultByErrorCode(codeResult, response.ToString());
                    return codeResult;
                default:
                    throw new ApplicationException("Udefined service response status.");
            }
        }

        #region Mapping

        /// <summary>
        /// Maps the short sole-trader answer. Optional blocks that are null leave the matching
        /// model fields unset.
        /// </summary>
        private static IndividualPersonResponseResult GetIndividualPerson(ДокументОтветСвИП response)
        {
            // CreateDate is the local time of mapping, not a date from the response. The
            // full-extract mappers take ДатаВып instead.
            var result = new IndividualPersonResponseResult
            {
                IndividualPerson = new IndividualPerson
                {
                    CreateDate = DateTime.Now
                }
            };
            // Without ФИО, FirstName, MiddleName and LastName stay null while the identifiers
            // below are still copied.
            if (response.ФИО != null)
            {
                result.IndividualPerson.FirstName = response.ФИО.Имя;
                result.IndividualPerson.MiddleName = response.ФИО.Отчество;
                result.IndividualPerson.LastName = response.ФИО.Фамилия;
            }
            // INN, ОГРНИП and its date are copied as they come, with no check for presence.
            result.IndividualPerson.Inn = response.ИННФЛ;
            result.IndividualPerson.Ogrn = response.ОГРНИП;
            result.IndividualPerson.OgrnDate = response.ДатаОГРНИП;
            // Only Item1 maps to KFH. Every other code, including ones added later, maps to IP.
            result.IndividualPerson.Type = response.КодВидИП == ДокументОтветСвИПКодВидИП.Item1 ? IndividualPersonType.KFH : IndividualPersonType.IP;
            result.IndividualPerson.TypeName = response.НаимВидИП;
            // Status code and name are taken together from СвСтатус, and both stay unset when the
            // block is absent.
            if (response.СвСтатус != null)
            {
                result.IndividualPerson.StatusCode = response.СвСтатус.КодСтатус;
                result.IndividualPerson.StatusName = response.СвСтатус.НаимСтатус;
            }
            if (response.АдресРФ != null)
            {
                // The short answer's address type has its own GetAddress overload. All overloads
                // format the parts the same way.
                result.IndividualPerson.Address = GetAddress(response.АдресРФ);
            }
            if (response.СвРегОрг != null)
            {
                result.IndividualPerson.RegistratorCode = response.СвРегОрг.КодНО;
                result.IndividualPerson.RegistratorName = response.СвРегОрг.НаимНО;
            }
            if (response.СведУчетНО != null)
            {
                result.IndividualPerson.TaxRegistration = GetTaxRegistration(response.СведУчетНО);
            }
            return result;
        }

        /// <summary>
        /// Maps the short company answer. Optional blocks that are null leave the matching model
        /// fields unset.
        /// </summary>
        private static LegalPersonResponseResult GetLegalPerson(ДокументОтветСвЮЛ response)
        {
            // Names and identifiers are copied as they come. CreateDate is again the local time of
            // mapping.
            var result = new LegalPersonResponseResult
            {
                LegalPerson = new LegalPerson
                {
                    CreateDate = DateTime.Now,
                    Shortname = response.НаимЮЛСокр,
                    Name = response.НаимЮЛПолн,
                    Inn = response.ИНН,
                    Kpp = response.КПП,
                    Ogrn = response.ОГРН,
                    OgrnDate = response.ДатаОГРН
                }
            };
            if (response.СвУчетНО != null)
            {
                result.LegalPerson.TaxRegistration = GetTaxRegistration(response.СвУчетНО);
            }
            if (response.АдресРФ != null)
            {
                result.LegalPerson.Address = GetAddress(response.АдресРФ);
            }
            if (response.СвРегОрг != null)
            {
                result.LegalPerson.RegistratorCode = response.СвРегОрг.КодНО;
                result.LegalPerson.RegistratorName = response.СвРегОрг.НаимНО;
            }
            if (response.СвУправлДеят != null)
            {
                // GetManagePerson is the short-answer variant, which also maps the managing
                // organisation and officers' post references.
                result.LegalPerson.ManagePerson = GetManagePerson(response.СвУправлДеят);
            }
            return result;
        }

        /// <summary>
        /// Maps management data for the short answer. Officers are listed only when the array is
        /// non-empty, so an empty array leaves PostIndividualPersons null. The managing
        /// organisation is either foreign or Russian; any other Item leaves both unset.
        /// </summary>
        private static ManagePersonInfo GetManagePerson(ДокументОтветСвЮЛСвУправлДеят managePerson)
        {
            var managePersonInfo = new ManagePersonInfo();
            if (managePerson.СведДолжнФЛ != null && managePerson.СведДолжнФЛ.Length != 0)
            {
                managePersonInfo.PostIndividualPersons = new System.Collections.Generic.List<PostIndividualPerson>();
                foreach (var officer in managePerson.СведДолжнФЛ)
                {
                    var person = new PostIndividualPerson();
                    person.FirstName = officer.ФИО.Имя;
                    person.MiddleName = officer.ФИО.Отчество;
                    person.LastName = officer.ФИО.Фамилия;
                    person.Inn = officer.ИННФЛ;
                    person.Ogrn = officer.ОГРНИП;
                    // ВидДолжн and НаимВидДолжн fill the post reference fields. These fields are
                    // mapped only here; the full-extract GetManagePersons leaves them unset.
                    person.PostReferenceCode = officer.ВидДолжн;
                    person.PostReferenceName = officer.НаимВидДолжн;
                    person.PostName = officer.НаимДолжн;

                    managePersonInfo.PostIndividualPersons.Add(person);
                }
            }

            // Item holds at most one managing organisation. A foreign one becomes
            // ForeignManageLegalPerson, a Russian one becomes RussianManageLegalPerson, and any
            // other value or null leaves both null.
            switch (managePerson.Item)
            {
                case ДокументОтветСвЮЛСвУправлДеятУпрОргИн foreignPerson:
                    var legalPersonInfo = new ForeignLegalPerson();
                    legalPersonInfo.Name = foreignPerson.НаимЮЛПолн;
                    legalPersonInfo.Inn = foreignPerson.ИНН;
                    legalPersonInfo.Address.CountryCode = foreignPerson.ОКСМ;
                    legalPersonInfo.Address.Country = foreignPerson.НаимСтран;
                    legalPersonInfo.Address.Address = foreignPerson.АдрСтр;
                    managePersonInfo.ForeignManageLegalPerson = legalPersonInfo;
                    break;
                case ДокументОтветСвЮЛСвУправлДеятУпрОргРос russianPerson:
                    var russianLegalPerson = new ShortLegalPerson();
                    russianLegalPerson.Name = russianPerson.НаимЮЛПолн;
                    russianLegalPerson.Inn = russianPerson.ИНН;
                    russianLegalPerson.Ogrn = russianPerson.ОГРН;
                    managePersonInfo.RussianManageLegalPerson = russianLegalPerson;
                    break;
            }

            return managePersonInfo;
        }

        /// <summary>
        /// Maps the full company extract. Every optional block is checked for null, and a missing
        /// block leaves its model field unset.
        /// </summary>
        private static FullLegalPersonResponseResult GetFullLegalPerson(ДокументСвЮЛ response)
        {
            // CreateDate is the extract date ДатаВып from the response, unlike the short mappers,
            // which use the mapping time.
            var result = new FullLegalPersonResponseResult
            {
                FullLegalPerson = new FullLegalPerson
                {
                    CreateDate = response.ДатаВып,
                    Inn = response.ИНН,
                    Ogrn = response.ОГРН,
                    OgrnDate = response.ДатаОГРН
                }
            };

            if (response.СвНаимЮЛ != null)
            {
                result.FullLegalPerson.Shortname = response.СвНаимЮЛ.НаимЮЛСокр;
                result.FullLegalPerson.Name = response.СвНаимЮЛ.НаимЮЛПолн;
                result.FullLegalPerson.FirmName = response.СвНаимЮЛ.НаимЮЛФирм;
                // ОПФ is nested and checked separately. Without it, OrganizationalForm stays unset
                // while the three names are still filled.
                if (response.СвНаимЮЛ.ОПФ != null)
                {
                    result.FullLegalPerson.OrganizationalForm = response.СвНаимЮЛ.ОПФ.ПолнНаимОПФ;
                }
            }

            if (response.СвАдрес.АдресРФ != null)
            {
                result.FullLegalPerson.Address = GetAddress(response.СвАдрес.АдресРФ);
            }

            if (response.СвОбрЮЛ != null)
            {
                // Creation data goes through GetLegalPersonCreationInfo, which also treats the
                // creation method as optional.
                result.FullLegalPerson.LegalPersonCreationInfo = GetLegalPersonCreationInfo(response.СвОбрЮЛ);
            }

            if (response.СвДержРеестрАО != null)
            {
                // The register holder is reduced to a ShortLegalPerson with name, ИННЮЛ and ОГРН
                // only.
                result.FullLegalPerson.SharersReestrHolder = new ShortLegalPerson
                {
                    Name =  response.СвДержРеестрАО.НаимЮЛПолн,
                    Inn = response.СвДержРеестрАО.ИННЮЛ,
                    Ogrn = response.СвДержРеестрАО.ОГРН
                };
            }

            if (response.СвДоляООО != null)
            {
                // Only the nominal cost of the share is kept.
                result.FullLegalPerson.ShareOwnedLegalPerson = new ShareOwnedLegalPerson
                {
                    NominalCost = response.СвДоляООО.НоминСтоим
                };
            }

            if (response.СведУмУК != null)
            {
                result.FullLegalPerson.ReduceLegalCapitalInfo = new ReduceLegalCapitalInfo
                {
                    Type = response.СведУмУК.ВидУмУК == ДокументСвЮЛСведУмУКВидУмУК.Item1 ? LegalCapitalReduceType.Address : LegalCapitalReduceType.Number,
                    Amount = response.СведУмУК.ВелУмУК,
                    JudgmentDate = response.СведУмУК.ДатаРеш
                };
            }

            if (response.СвЗапДейств != null)
            {
                // The active and invalidated record lists are mapped by the ГРН-based helpers. The
                // sole-trader extract uses the ГРНИП ones.
                result.FullLegalPerson.EgrulActiveRecords = GetEgrulActiveRecords(response.СвЗапДейств);
            }

            if (response.СвЗапНеДейств != null)
            {
                result.FullLegalPerson.EgrulDeactiveRecords = GetEgrulDeactiveRecords(response.СвЗапНеДейств);
            }

            if (response.СвЛицензия != null)
            {
                result.FullLegalPerson.Licenses = GetLicenses(response.СвЛицензия);
            }

            if (response.СвОКВЭД != null)
            {
                // Each entry becomes an Okved in input order. Primary is true only when ПрОснДоп
                // is Item1; any other value gives false.
                result.FullLegalPerson.OkvedItems = response.СвОКВЭД.Select(item => new Okved
                {
                    Primary = item.ПрОснДоп == ДокументСвЮЛСвОКВЭДПрОснДоп.Item1,
                    Code = item.КодОКВЭД
                }).ToList();
            }

            if (response.СвПодразд != null)
            {
                result.FullLegalPerson.Departments = GetDepartments(response.СвПодразд);
            }

            if (response.СвПреемств != null)
            {
                result.FullLegalPerson.Succession = GetSuccession(response.СвПреемств);
            }

            if (response.СвПрекрЮЛ != null)
            {
                result.FullLegalPerson.Close = GetLegalPersonClose(response.СвПрекрЮЛ);
            }

            if (response.СвРегПФ != null)
            {
                result.FullLegalPerson.PFRegistration = GetPFRegistration(response.СвРегПФ);
            }

            if (response.СвРегФСС != null)
            {
                result.FullLegalPerson.FSSRegistration = GetFSSRegistration(response.СвРегФСС);
            }

            // СвСтатус_РО groups the status and the registration authority. Each inner block is
            // checked on its own, so one can be filled without the other.
            if (response.СвСтатус_РО != null)
            {
                if (response.СвСтатус_РО.СвСтатус != null)
                {
                    result.FullLegalPerson.StatusName = response.СвСтатус_РО.СвСтатус.НаимСтатусЮЛ;
                    result.FullLegalPerson.StatusCode = response.СвСтатус_РО.СвСтатус.КодСтатусЮЛ;
                }

                if (response.СвСтатус_РО.СвРегОрг != null)
                {
                    result.FullLegalPerson.RegistratorCode = response.СвСтатус_РО.СвРегОрг.КодНО;
                    result.FullLegalPerson.RegistratorName = response.СвСтатус_РО.СвРегОрг.НаимНО;
                }
            }

            if (response.СвУправлДеят != null)
            {
                // Uses GetManagePersons, the full-extract variant that maps officers only.
                result.FullLegalPerson.ManagePerson = GetManagePersons(response.СвУправлДеят);
            }

            if (response.СвУстКап != null)
            {
                // GetLegalCapitalType turns the capital kind into the model enum and falls back to
                // Undefined. The amount is copied as it comes.
                result.FullLegalPerson.LegalCapital = new LegalCapital
                {
                    Type = GetLegalCapitalType(response.СвУстКап.НаимВидКап),
                    Amount = response.СвУстКап.СумКап
                };
            }

            if (response.СвУчетНО != null)
            {
                result.FullLegalPerson.TaxRegistration = GetTaxRegistration(response.СвУчетНО);
            }

            if (response.СвУчредит != null)
            {
                // GetFounders builds a list only for each founder category present in the
                // response.
                result.FullLegalPerson.FoundersInfo = GetFounders(response.СвУчредит);
            }

            return result;
        }

        /// <summary>
        /// Maps the company creation record. The register number, dates, registration number and
        /// authority name are copied directly.
        /// </summary>
        private static LegalPersonCreationInfo GetLegalPersonCreationInfo(ДокументСвЮЛСвОбрЮЛ info)
        {
            var result = new LegalPersonCreationInfo
            {
                EgrRecordNumber = info.ГРН,
                EgrRecordDate = info.ДатаНачДейств,
                CreationDate = info.ДатаОбрЮЛ,
                RegistrationNumber = info.РегНом,
                Registrator = info.НаимРО
            };
            // The creation method is optional. Without СпОбрЮЛ its code and name stay unset while
            // the other fields are still filled.
            if (info.СпОбрЮЛ != null)
            {
                result.CreationMethodCode = info.СпОбрЮЛ.КодСпОбрЮЛ;
                result.CreationMethodName = info.СпОбрЮЛ.НаимСпОбрЮЛ;
            }
            return result;
        }

        /// <summary>
        /// Produces one ActiveRecord per register entry, in input order. Certificates stay null
        /// when the entry has none.
        /// </summary>
        private static System.Collections.Generic.List<ActiveRecord> GetEgrulActiveRecords(ДокументСвЮЛСвЗапДейств[] records)
        {
            var result = new System.Collections.Generic.List<ActiveRecord>();
            foreach (var item in records)
            {
                var record = new ActiveRecord();
                record.EgrRecordDate = item.ДатаЗап;
                record.EgrRecordNumber = item.ГРН;
                if (item.ВидЗап != null)
                {
                    record.TypeCode = item.ВидЗап.КодСПВЗ;
                    record.TypeName = item.ВидЗап.НаимВидЗап;
                }

                if (item.СвРегОрг != null)
                {
                    record.RegistratorCode = item.СвРегОрг.КодНО;
                    record.RegistratorName = item.СвРегОрг.НаимНО;
                }
                // Certificates stays null when СвСвид is absent and becomes an empty list when the
                // array is empty.
                if (item.СвСвид != null)
                {
                    record.Certificates = new System.Collections.Generic.List<Certificate>();
                    foreach (var certificateItem in item.СвСвид)
                    {
                        record.Certificates.Add(new Certificate
                        {
                            CertificateNumber = certificateItem.Номер,
                            CertificateSeries = certificateItem.Серия
                        });
                    }
                }

                result.Add(record);
            }
            return result;
        }

        /// <summary>
        /// Produces one DeactiveRecord per entry, in input order. Each entry's invalidating records
        /// are listed in DeactiveRecordInfo.
        /// </summary>
        private static System.Collections.Generic.List<DeactiveRecord> GetEgrulDeactiveRecords(ДокументСвЮЛСвЗапНеДейств[] records)
        {
            var result = new System.Collections.Generic.List<DeactiveRecord>();
            foreach (var item in records)
            {
                // No date or record number of its own is copied for an invalidated entry; only its
                // invalidating records carry ГРН and date, in DeactiveRecordInfo.
                var record = new DeactiveRecord();
                if (item.ВидЗап != null)
                {
                    record.TypeCode = item.ВидЗап.КодСПВЗ;
                    record.TypeName = item.ВидЗап.НаимВидЗап;
                }
                if (item.СвРегОрг != null)
                {
                    record.RegistratorCode = item.СвРегОрг.КодНО;
                    record.RegistratorName = item.СвРегОрг.НаимНО;
                }
                if (item.СвПризнНед != null)
                {
                    record.DeactiveRecordInfo = new System.Collections.Generic.List<GrnRecordInfo>();
                    foreach (var invalidatingRecord in item.СвПризнНед)
                    {
                        record.DeactiveRecordInfo.Add(new GrnRecordInfo
                        {
                            GrnDate = invalidatingRecord.ДатаЗап,
                            GrnNumber = invalidatingRecord.ГРН
                        });
                    }
                }

                result.Add(record);
            }
            return result;
        }

        /// <summary>
        /// Produces one Department per entry, in input order, with only the full name and type.
        /// </summary>
        private static System.Collections.Generic.List<Department> GetDepartments(ДокументСвЮЛСвПодразд[] departments)
        {
            var result = new System.Collections.Generic.List<Department>();

            foreach (var item in departments)
            {
                var department = new Department();
                department.Name = item.НаимПолн;
                // Only Item1 maps to Branch. Any other value maps to Representative.
                department.Type = item.ВидПодр == ДокументСвЮЛСвПодраздВидПодр.Item1 ? DepartmentType.Branch : DepartmentType.Representative;
                result.Add(department);
            }
            return result;
        }

        /// <summary>
        /// CloseDate is always copied. The authority and the closing method each depend on their
        /// own optional block.
        /// </summary>
        private static LegalPersonClose GetLegalPersonClose(ДокументСвЮЛСвПрекрЮЛ close)
        {
            var result = new LegalPersonClose
            {
                CloseDate = close.ДатаПрекрЮЛ
            };
            if (close.СвРегОрг != null)
            {
                result.RegistratorCode = close.СвРегОрг.КодНО;
                result.RegistratorName = close.СвРегОрг.НаимНО;
            }
            if (close.СпПрекрЮЛ != null)
            {
                result.СloseCode = close.СпПрекрЮЛ.КодСпПрекрЮЛ;
                result.СloseName = close.СпПрекрЮЛ.НаимСпПрекрЮЛ;
            }
            return result;
        }

        /// <summary>
        /// Predecessors and successors are mapped independently. Each list stays null when its
        /// array is absent.
        /// </summary>
        private static Succession GetSuccession(ДокументСвЮЛСвПреемств succession)
        {
            var result = new Succession();
            if (succession.СвПредш != null)
            {
                result.Predecessors = new System.Collections.Generic.List<PredecessorPerson>();
                foreach (var item in succession.СвПредш)
                {
                    var predecessor = new PredecessorPerson
                    {
                        Name = item.НаимЮЛПолн,
                        Inn = item.ИНН,
                        Ogrn = item.ОГРН
                    };
                    // The succession kind is optional per entry, and without it the code and name
                    // stay unset for that predecessor.
                    if (item.СвВидПреем != null)
                    {
                        predecessor.SuccessionCode = item.СвВидПреем.КодПреем;
                        predecessor.SuccessionName = item.СвВидПреем.НаимПреем;
                    }
                    result.Predecessors.Add(predecessor);
                }
            }
            if (succession.СвПреем != null)
            {
                result.Successors = new System.Collections.Generic.List<SuccessorPerson>();
                foreach (var item in succession.СвПреем)
                {
                    var successor = new SuccessorPerson
                    {
                        Name = item.НаимЮЛПолн,
                        Inn = item.ИНН,
                        Ogrn = item.ОГРН
                    };
                    // Successors use the same optional succession kind as predecessors, checked
                    // per entry.
                    if (item.СвВидПреем != null)
                    {
                        successor.SuccessionCode = item.СвВидПреем.КодПреем;
                        successor.SuccessionName = item.СвВидПреем.НаимПреем;
                    }
                    result.Successors.Add(successor);
                }
            }
            return result;
        }

        /// <summary>
        /// Each founder category gets a list only when its array is present, so an absent category
        /// stays null rather than empty.
        /// </summary>
        private static FoundersInfo GetFounders(ДокументСвЮЛСвУчредит foundersDoc)
        {
            var result = new FoundersInfo();
            if (foundersDoc.УчрЮЛРос != null)
            {
                // Russian company founders get name, ИННЮЛ and ОГРН, plus their capital share when
                // ДоляУстКап is present.
                result.RussianLegalPersonFunders = new System.Collections.Generic.List<LegalPersonFunder>();
                foreach (var item in foundersDoc.УчрЮЛРос)
                {
                    var funder = new LegalPersonFunder
                    {
                        Name = item.НаимЮЛПолн,
                        Inn = item.ИННЮЛ,
                        Ogrn = item.ОГРН,
                    };
                    if (item.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(item.ДоляУстКап);
                    }

                    result.RussianLegalPersonFunders.Add(funder);
                }
            }
            if (foundersDoc.УчрЮЛИн != null)
            {
                result.ForeignLegalPersonFunders = new System.Collections.Generic.List<ForeignLegalPersonFunder>();
                foreach (var item in foundersDoc.УчрЮЛИн)
                {
                    // Foreign company founders have no ОГРН. Their registration details come from
                    // СвРегИн when that block is present.
                    var funder = new ForeignLegalPersonFunder
                    {
                        Name = item.НаимЮЛПолн,
                        Inn = item.ИННЮЛ,
                    };

                    if (item.СвРегИн != null)
                    {
                        funder.Registration = new ForeignRegistrationPerson
                        {
                            CountryCode = item.СвРегИн.ОКСМ,
                            Country = item.СвРегИн.НаимСтран,
                            Address = item.СвРегИн.АдрСтр,
                            Number = item.СвРегИн.РегНомер,
                            Date = item.СвРегИн.ДатаРег,
                            RegistratorName = item.СвРегИн.НаимРегОрг
                        };
                    }
                    if (item.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(item.ДоляУстКап);
                    }

                    result.ForeignLegalPersonFunders.Add(funder);
                }
            }
            if (foundersDoc.УчрФЛ != null)
            {
                result.IndividualPersonFunders = new System.Collections.Generic.List<IndividualPersonFunder>();
                foreach (var item in foundersDoc.УчрФЛ)
                {
                    // Individual founders start with ИННФЛ only. Names, identity document, Russian
                    // and foreign addresses are each added when their block exists.
                    var funder = new IndividualPersonFunder
                    {
                        Inn = item.ИННФЛ,
                    };
                    if (item.ФИО != null)
                    {
                        funder.FirstName = item.ФИО.Имя;
                        funder.MiddleName = item.ФИО.Отчество;
                        funder.LastName = item.ФИО.Фамилия;
                    }
                    if (item.УдЛичнФЛ != null)
                    {
                        funder.IdentificationCard = GetIdentificationCardIndividualPerson(item.УдЛичнФЛ);
                    }
                    if (item.АдрМЖРФ != null)
                    {
                        funder.Address = GetAddress(item.АдрМЖРФ);
                    }
                    if (item.АдрМЖИн != null)
                    {
                        funder.ForeignAddress = new ForeignAddress
                        {
                            CountryCode = item.АдрМЖИн.ОКСМ,
                            Country = item.АдрМЖИн.НаимСтран,
                            Address = item.АдрМЖИн.АдрИн
                        };
                    }
                    if (item.ЛицоУпрНасл != null)
                    {
                        // ЛицоУпрНасл fills funder.Successor. Its Russian address, foreign address
                        // and document use the same helpers and null checks as the founder's own.
                        funder.Successor = new IndividualPersonFunderSuccessor
                        {
                            Inn = item.ЛицоУпрНасл.ИННФЛ,
                            SuccesionOpenDate = item.ЛицоУпрНасл.ДатаОткрНасл
                        };
                        if (item.ЛицоУпрНасл.АдресМЖРФ != null)
                        {
                            funder.Successor.Address = GetAddress(item.ЛицоУпрНасл.АдресМЖРФ);
                        }
                        if (item.ЛицоУпрНасл.АдрМЖИн != null)
                        {
                            funder.Successor.ForeignAddress = new ForeignAddress
                            {
                                CountryCode = item.ЛицоУпрНасл.АдрМЖИн.ОКСМ,
                                Country = item.ЛицоУпрНасл.АдрМЖИн.НаимСтран,
                                Address = item.ЛицоУпрНасл.АдрМЖИн.АдрИн
                            };
                        }
                        if (item.ЛицоУпрНасл.УдЛичнФЛ != null)
                        {
                            funder.Successor.IdentificationCard = GetIdentificationCardIndividualPerson(item.ЛицоУпрНасл.УдЛичнФЛ);
                        }
                    }
                    if (item.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(item.ДоляУстКап);
                    }

                    result.IndividualPersonFunders.Add(funder);
                }
            }
            if (foundersDoc.УчрВлПИФ != null)
            {
                result.UnitFundFunders = new System.Collections.Generic.List<UnitFundFunder>();
                foreach (var item in foundersDoc.УчрВлПИФ)
                {
                    // Unit fund founders keep the fund name, plus the managing company as a
                    // ShortLegalPerson when СвУпрКомпДовер is present.
                    var funder = new UnitFundFunder
                    {
                        Name = item.НаимПИФ,
                    };
                    if (item.СвУпрКомпДовер != null)
                    {
                        funder.LawLegalPerson = new ShortLegalPerson
                        {
                            Name = item.СвУпрКомпДовер.НаимЮЛПолн,
                            Inn = item.СвУпрКомпДовер.ИННЮЛ,
                            Ogrn = item.СвУпрКомпДовер.ОГРН
                        };
                    }
                    if (item.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(item.ДоляУстКап);
                    }

                    result.UnitFundFunders.Add(funder);
                }
            }
            return result;
        }

        /// <summary>
        /// Pledge is true only when ПрЗалог is Item1, and any other value gives false.
        /// </summary>
        private static CapitalShare GetFounderShare(ДоляУстКапТип shareDoc)
        {
            return new CapitalShare
            {
                NominalCost = shareDoc.НоминСтоим,
                Pledge = shareDoc.ПрЗалог == ДоляУстКапТипПрЗалог.Item1
            };
        }

        /// <summary>
        /// Capital kinds not listed here map to Undefined instead of throwing, so new kinds from
        /// the service do not break the mapping.
        /// </summary>
        private static LegalCapitalType GetLegalCapitalType(ДокументСвЮЛСвУстКапНаимВидКап type)
        {
            // For example, Уставныйкапитал maps to LegalCapital and Складочныйкапитал to
            // SummaryFund.
            switch (type)
            {
                case ДокументСвЮЛСвУстКапНаимВидКап.Паевойфонд:
                    return LegalCapitalType.UnitTrust;
                case ДокументСвЮЛСвУстКапНаимВидКап.Паевыевзносы:
                    return LegalCapitalType.UnitTrustContributions;
                case ДокументСвЮЛСвУстКапНаимВидКап.Складочныйкапитал:
                    return LegalCapitalType.SummaryFund;
                case ДокументСвЮЛСвУстКапНаимВидКап.Уставныйкапитал:
                    return LegalCapitalType.LegalCapital;
                case ДокументСвЮЛСвУстКапНаимВидКап.Уставныйфонд:
                    return LegalCapitalType.LegalFund;
                default:
                    return LegalCapitalType.Undefined;
            }
        }

        /// <summary>
        /// Unlike the short-answer variant, only officers are mapped here, and an empty array
        /// yields an empty list instead of null.
        /// </summary>
        private static ManagePersonInfo GetManagePersons(ДокументСвЮЛСвУправлДеят managePerson)
        {
            var managePersonInfo = new ManagePersonInfo();
            if (managePerson.СведДолжнФЛ != null)
            {
                managePersonInfo.PostIndividualPersons = new System.Collections.Generic.List<PostIndividualPerson>();
                foreach (var officer in managePerson.СведДолжнФЛ)
                {
                    var person = new PostIndividualPerson();
                    person.FirstName = officer.ФИО.Имя;
                    person.MiddleName = officer.ФИО.Отчество;
                    person.LastName = officer.ФИО.Фамилия;
                    person.Inn = officer.ИННФЛ;
                    // Only the name, ИННФЛ and post name are copied, so the post reference code
                    // and name stay unset.
                    person.PostName = officer.НаимДолжн;

                    managePersonInfo.PostIndividualPersons.Add(person);
                }
            }

            return managePersonInfo;
        }

        /// <summary>
        /// Maps the full sole-trader extract. Each optional block is checked for null, and a
        /// missing block leaves its model field unset.
        /// </summary>
        private static FullPersonResponseResult GetFullIndividualPerson(ДокументСвИП response)
        {
            // Type follows the same rule as the short mapper: Item1 gives KFH and anything else
            // gives IP. CreateDate comes from ДатаВып.
            var result = new FullPersonResponseResult
            {
                FullIndividualPerson = new FullIndividualPerson
                {
                    CreateDate = response.ДатаВып,
                    Inn = response.ИННФЛ,
                    Ogrn = response.ОГРНИП,
                    Type = (response.КодВидИП == ДокументСвИПКодВидИП.Item1) ? IndividualPersonType.KFH : IndividualPersonType.IP
                }
            };
            // СвФЛ holds the Russian and Latin names, gender and birth details. Each name block
            // and the birth block is checked on its own.
            if (response.СвФЛ != null)
            {
                if (response.СвФЛ.ФИОРус != null)
                {
                    result.FullIndividualPerson.FirstName = response.СвФЛ.ФИОРус.Имя;
                    result.FullIndividualPerson.MiddleName = response.СвФЛ.ФИОРус.Отчество;
                    result.FullIndividualPerson.LastName = response.СвФЛ.ФИОРус.Фамилия;
                }
                if (response.СвФЛ.ФИОЛат != null)
                {
                    result.FullIndividualPerson.FirstNameLatin = response.СвФЛ.ФИОЛат.Имя;
                    result.FullIndividualPerson.MiddleNameLatin = response.СвФЛ.ФИОЛат.Отчество;
                    result.FullIndividualPerson.LastNameLatin = response.СвФЛ.ФИОЛат.Фамилия;
                }
                // Only Item1 maps to Male. Any other value maps to Female.
                result.FullIndividualPerson.Gender = (response.СвФЛ.Пол == ДокументСвИПСвФЛПол.Item1) ? GenderType.Male : GenderType.Female;
                if (response.СвФЛ.СвРожд != null)
                {
                    result.FullIndividualPerson.BirthDay = response.СвФЛ.СвРожд.ДатаРожд;
                    result.FullIndividualPerson.BirthPlace = response.СвФЛ.СвРожд.МестоРожд;
                }
            }
            if (response.СвГражд != null)
            {
                // GetCitizenship copies the country and maps the citizenship kind.
                result.FullIndividualPerson.Citizenship = GetCitizenship(response.СвГражд);
            }
            // The residence address is taken only when both the wrapper block and its Russian
            // address are present.
            if (response.СвАдрМЖ != null && response.СвАдрМЖ.АдресРФ != null)
            {
                result.FullIndividualPerson.Address = GetAddress(response.СвАдрМЖ.АдресРФ);
            }
            // Both the wrapper and the inner document must be present for the identity card to be
            // mapped.
            if (response.СвУдЛичнФЛ != null && response.СвУдЛичнФЛ.УдЛичнФЛ != null)
            {
                result.FullIndividualPerson.IndentificationCard = GetIdentificationCardIndividualPerson(response.СвУдЛичнФЛ.УдЛичнФЛ);
            }
            if (response.СвПравЖитРФ != null)
            {
                // EndDate comes from СрокДействДок. The document inside ДокПравЖитРФ is mapped
                // into the nested IdentificationCard.
                result.FullIndividualPerson.PermanentResidenceDocument = new PermanentResidenceDocument
                {
                    EndDate = response.СвПравЖитРФ.СрокДействДок
                };
                result.FullIndividualPerson.PermanentResidenceDocument.IdentificationCard = GetIdentificationCardIndividualPerson(response.СвПравЖитРФ.ДокПравЖитРФ);
            }
            if (response.СвОКВЭД != null)
            {
                // Each entry becomes an Okved in input order, with Primary true only for Item1 of
                // ПрОснДоп.
                result.FullIndividualPerson.OkvedItems = response.СвОКВЭД.Select(item => new Okved
                {
                    Primary = item.ПрОснДоп == ДокументСвИПСвОКВЭДПрОснДоп.Item1,
                    Code = item.КодОКВЭД
                }).ToList();
            }
            if (response.СвСтатус_РО != null)
            {
                if (response.СвСтатус_РО.СвСтатус != null)
                {
                    // The status date is taken only together with the status itself, even though
                    // it is read from the outer block.
                    result.FullIndividualPerson.StatusDate = response.СвСтатус_РО.ДатаНачДейств;
                    result.FullIndividualPerson.StatusName = response.СвСтатус_РО.СвСтатус.НаимСтатус;
                    result.FullIndividualPerson.StatusCode = response.СвСтатус_РО.СвСтатус.КодСтатус;
                }
                if (response.СвСтатус_РО.СвРегОрг != null)
                {
                    result.FullIndividualPerson.RegistratorCode = response.СвСтатус_РО.СвРегОрг.КодНО;
                    result.FullIndividualPerson.RegistratorName = response.СвСтатус_РО.СвРегОрг.НаимНО;
                }
            }
            if (response.СвРегИП != null)
            {
                // Registration date, number and authority name are copied as they come.
                result.FullIndividualPerson.IPRegistration = new IPRegistration
                {
                    RegistrationDate = response.СвРегИП.ДатаРег,
                    RegNum = response.СвРегИП.РегНом,
                    RegistratorName = response.СвРегИП.НаимРО
                };
            }
            if (response.СвКФХ != null)
            {
                // The KFH and the new legal entity are each reduced to name, ИНН and ОГРН.
                result.FullIndividualPerson.KFH = new ShortLegalPerson
                {
                    Name = response.СвКФХ.НаимЮЛПолн,
                    Inn = response.СвКФХ.ИНН,
                    Ogrn = response.СвКФХ.ОГРН
                };
            }
            if (response.СвНовЮЛ != null)
            {
                result.FullIndividualPerson.Cooperative = new ShortLegalPerson
                {
                    Name = response.СвНовЮЛ.НаимЮЛПолн,
                    Inn = response.СвНовЮЛ.ИНН,
                    Ogrn = response.СвНовЮЛ.ОГРН
                };
            }
            if (response.СвУчетНО != null)
            {
                // The full sole-trader overload of GetTaxRegistration also fills ГРНИП and the
                // start date.
                result.FullIndividualPerson.TaxRegistration = GetTaxRegistration(response.СвУчетНО);
            }
            if (response.СвРегПФ != null)
            {
                result.FullIndividualPerson.PFRegistration = GetPFRegistration(response.СвРегПФ);
            }
            if (response.СвРегФСС != null)
            {
                result.FullIndividualPerson.FSSRegistration = GetFSSRegistration(response.СвРегФСС);
            }
            if (response.СвЛицензия != null)
            {
                result.FullIndividualPerson.Licenses = GetLicenses(response.СвЛицензия);
            }
            if (response.СвЗапДейств != null)
            {
                // The record lists use the ГРНИП-based helpers rather than the company ones.
                result.FullIndividualPerson.EgripActiveRecords = GetEgripActiveRecords(response.СвЗапДейств);
            }
            if (response.СвЗапНеДейств != null)
            {
                result.FullIndividualPerson.EgripDeactiveRecords = GetEgripDeactiveRecords(response.СвЗапНеДейств);
            }
            return result;
        }

        private static Citizenship GetCitizenship(ДокументСвИПСвГражд citizenship)
        {
            // Country code and name are copied directly. Only the citizenship kind goes through
            // the switch.
            var result = new Citizenship();
            result.CountryCode = citizenship.ОКСМ;
            result.Country = citizenship.НаимСтран;
            // A value outside the three listed cases leaves Type at its default.
            switch (citizenship.ВидГражд)
            {
                case ДокументСвИПСвГраждВидГражд.Item1:
                    result.Type = CitizenshipType.RussianFederation;
                    break;
                case ДокументСвИПСвГраждВидГражд.Item2:
                    result.Type = CitizenshipType.ForeignNational;
                    break;
                case ДокументСвИПСвГраждВидГражд.Item3:
                    result.Type = CitizenshipType.Stateless;
                    break;
            }
            return result;
        }


        /// <summary>
        /// Same mapping as GetEgrulActiveRecords, but uses the sole-trader record number ГРНИП.
        /// </summary>
        private static System.Collections.Generic.List<ActiveRecord> GetEgripActiveRecords(ДокументСвИПСвЗапДейств[] records)
        {
            var result = new System.Collections.Generic.List<ActiveRecord>();
            foreach (var item in records)
            {
                var record = new ActiveRecord();
                record.EgrRecordDate = item.ДатаЗап;
                // ГРНИП takes the place of the company ГРН in EgrRecordNumber.
                record.EgrRecordNumber = item.ГРНИП;
                if (item.ВидЗап != null)
                {
                    record.TypeCode = item.ВидЗап.КодСПВЗ;
                    record.TypeName = item.ВидЗап.НаимВидЗап;
                }
                if (item.СвРегОрг != null)
                {
                    record.RegistratorCode = item.СвРегОрг.КодНО;
                    record.RegistratorName = item.СвРегОрг.НаимНО;
                }
                if (item.СвСвид != null)
                {
                    record.Certificates = new System.Collections.Generic.List<Certificate>();
                    foreach (var certificateItem in item.СвСвид)
                    {
                        record.Certificates.Add(new Certificate
                        {
                            CertificateNumber = certificateItem.Номер,
                            CertificateSeries = certificateItem.Серия
                        });
                    }
                }

                result.Add(record);
            }
            return result;
        }

        /// <summary>
        /// Same mapping as GetEgrulDeactiveRecords, but uses the sole-trader record number ГРНИП.
        /// </summary>
        private static System.Collections.Generic.List<DeactiveRecord> GetEgripDeactiveRecords(ДокументСвИПСвЗапНеДейств[] records)
        {
            var result = new System.Collections.Generic.List<DeactiveRecord>();
            foreach (var item in records)
            {
                var record = new DeactiveRecord();
                if (item.ВидЗап != null)
                {
                    record.TypeCode = item.ВидЗап.КодСПВЗ;
                    record.TypeName = item.ВидЗап.НаимВидЗап;
                }
                if (item.СвРегОрг != null)
                {
                    record.RegistratorCode = item.СвРегОрг.КодНО;
                    record.RegistratorName = item.СвРегОрг.НаимНО;
                }
                if (item.СвПризнНед != null)
                {
                    record.DeactiveRecordInfo = new System.Collections.Generic.List<GrnRecordInfo>();
                    foreach (var invalidatingRecord in item.СвПризнНед)
                    {
                        record.DeactiveRecordInfo.Add(new GrnRecordInfo
                        {
                            GrnDate = invalidatingRecord.ДатаЗап,
                            GrnNumber = invalidatingRecord.ГРНИП
                        });
                    }
                }

                result.Add(record);
            }
            return result;
        }
        #endregion
        #endregion

        /// <summary>
        /// Each call builds a new client. Callers dispose it right after one operation, so no
        /// channel is shared between requests. EnableUnsecuredResponse lets the client accept
        /// responses that are not secured like the request. The buffer and message-size limits are
        /// set equal because WCF requires MaxBufferSize not to exceed MaxReceivedMessageSize on
        /// buffered transfers.
        /// </summary>
        private FNSPubEGRService_24PortClient GetServiceClient()
        {
            var settings = new ServiceClientSettings
            {
                EnableUnsecuredResponse = true,
                MaxBufferSize = 16777215,
                MaxReceivedMessageSize = 16777215
            };
            // Creates the client through the base class's generic helper, with the generated
            // client type and its contract interface as type arguments. The caller owns the
            // returned instance and disposes it.
            return GetServiceClient<FNSPubEGRService_24PortClient, FNSPubEGRService_24Port>(settings);
        }

        /// <summary>
        /// Maps a service status code to the result's status and description. Codes arrive in the
        /// "ItemNN" form produced by the generated enums' ToString(), so fault-detail codes must be
        /// given the "Item" prefix before reaching here. Codes 81, 99 and any unlisted code throw
        /// instead of filling the result. For 53 and 82–88, a detail text from the service takes
        /// precedence over the built-in description.
        /// </summary>
        private static void FillMethodResultByErrorCode(IMethodResult result, string errorCode, string errorDetail = null)
        {
            switch (errorCode)
            {
                // Codes are matched as exact, case-sensitive strings. So "Item1" without the
                // leading zero falls to default and throws, while "Item01" gives
                // CompletedNegative.
                case "Item01":
                    result.MethodResultDescription = "Запрашиваемые сведения не найдены";
                    result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                    break;
                // Accepted is the only status after which the short request methods copy
                // RequestId.
                case "Item51":
                    result.MethodResultDescription = "Запрос принят в обработку";
                    result.MethodResultStatus = MethodResultStatusType.Accepted;
                    break;
                // NotReady is what the polling methods return while the answer is not yet
                // available, from a fault detail, a bare code or a wrapped code.
                case "Item52":
                    result.MethodResultDescription = "Ответ не готов";
                    result.MethodResultStatus = MethodResultStatusType.NotReady;
                    break;
                // Here a non-null detail replaces the description. For example, a fault whose
                // Ошибка reads "text" gives CompletedNegative with "text" as the description.
                case "Item53":
                    result.MethodResultDescription = errorDetail ?? "Сведения не могут быть предоставлены в электронном виде";
                    result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                    break;
                case "Item81":
                    // A signature mismatch (81) and a system error (99) are raised as exceptions
                    // instead of being returned as a status.
                    throw new ApplicationException("Несовпадение сигнатур цифровой подписи");
                // Codes 82–88 all give Error status and differ only in their fallback description.
                case "Item82":
                    result.MethodResultDescription = errorDetail ?? "Ошибка форматно-логического контроля";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item83":
                    result.MethodResultDescription = errorDetail ?? "Отсутствует запрос с указанным идентификатором запроса  и видом запрошенных сведений от данного органа";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item84":
                    result.MethodResultDescription = errorDetail ?? "СКП выдан УЦ, не входящим в сеть доверия ФНС России, или срок действия СКП истек, или СКП отозван";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item85":
                    result.MethodResultDescription = errorDetail ?? "Неверный OID в СКП ";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item86":
                    result.MethodResultDescription = errorDetail ?? "Не совпадают реквизиты запроса и СКП";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item87":
                    result.MethodResultDescription = errorDetail ?? "Обмен сведениями с обратившимся государственным органом не согласован";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item88":
                    result.MethodResultDescription = errorDetail ?? "Неуникальный идентификатор запроса";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    break;
                case "Item99":
                    throw new ApplicationException("Системная ошибка");
                default:
                    // Any code not listed here, including a code missing the "Item" prefix, ends
                    // in an exception.
                    throw new ApplicationException("Неизвестный код ответа.");
            }
        }

        /// <summary>
        /// Each optional part is joined as "type name". For example, a street of type "ул" named
        /// "Ленина" becomes "ул Ленина". A null part leaves its field unset; a null type or name
        /// inside a present part yields a stray space.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып address)
        {
            var result = new Address
            {
                Index = address.Индекс,
                RegionCode = address.КодРегион
            };
            // Район, НаселПункт, Город, Регион and Улица are each optional and formatted the same
            // way. Index and RegionCode are copied without checks.
            if (address.Район != null)
            {
                result.Area = string.Format("{0} {1}", address.Район.ТипРайон, address.Район.НаимРайон);
            }
            if (address.НаселПункт != null)
            {
                result.Locality = string.Format("{0} {1}", address.НаселПункт.ТипНаселПункт, address.НаселПункт.НаимНаселПункт);
            }
            if (address.Город != null)
            {
                result.City = string.Format("{0} {1}", address.Город.ТипГород, address.Город.НаимГород);
            }
            if (address.Регион != null)
            {
                result.Region = string.Format("{0} {1}", address.Регион.ТипРегион, address.Регион.НаимРегион);
            }
            if (address.Улица != null)
            {
                result.Street = string.Format("{0} {1}", address.Улица.ТипУлица, address.Улица.НаимУлица);
            }
            // Building, housing and apartment are copied without formatting and may be null.
            result.Building = address.Дом;
            result.Housing = address.Корпус;
            result.Apartment = address.Кварт;
            return result;
        }

        /// <summary>
        /// Same mapping as the other GetAddress overloads. The generated schema types differ by
        /// name only, so each needs its own overload.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып1 address)
        {
            var result = new Address
            {
                Index = address.Индекс,
                RegionCode = address.КодРегион
            };
            if (address.Район != null)
            {
                result.Area = string.Format("{0} {1}", address.Район.ТипРайон, address.Район.НаимРайон);
            }
            if (address.НаселПункт != null)
            {
                result.Locality = string.Format("{0} {1}", address.НаселПункт.ТипНаселПункт, address.НаселПункт.НаимНаселПункт);
            }
            if (address.Город != null)
            {
                result.City = string.Format("{0} {1}", address.Город.ТипГород, address.Город.НаимГород);
            }
            if (address.Регион != null)
            {
                result.Region = string.Format("{0} {1}", address.Регион.ТипРегион, address.Регион.НаимРегион);
            }
            if (address.Улица != null)
            {
                result.Street = string.Format("{0} {1}", address.Улица.ТипУлица, address.Улица.НаимУлица);
            }
            result.Building = address.Дом;
            result.Housing = address.Корпус;
            result.Apartment = address.Кварт;
            return result;
        }

        /// <summary>
        /// Same mapping for АдрРФТипВып2: the index and region code are copied, the optional parts
        /// are joined as "type name", and the house parts are copied as they come.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып2 address)
        {
            var result = new Address
            {
                Index = address.Индекс,
                RegionCode = address.КодРегион
            };
            if (address.Район != null)
            {
                result.Area = string.Format("{0} {1}", address.Район.ТипРайон, address.Район.НаимРайон);
            }
            if (address.НаселПункт != null)
            {
                result.Locality = string.Format("{0} {1}", address.НаселПункт.ТипНаселПункт, address.НаселПункт.НаимНаселПункт);
            }
            if (address.Город != null)
            {
                result.City = string.Format("{0} {1}", address.Город.ТипГород, address.Город.НаимГород);
            }
            if (address.Регион != null)
            {
                result.Region = string.Format("{0} {1}", address.Регион.ТипРегион, address.Регион.НаимРегион);
            }
            if (address.Улица != null)
            {
                result.Street = string.Format("{0} {1}", address.Улица.ТипУлица, address.Улица.НаимУлица);
            }
            result.Building = address.Дом;
            result.Housing = address.Корпус;
            result.Apartment = address.Кварт;
            return result;
        }

        /// <summary>
        /// Same mapping for АдрРФТипВып3, with the same "type name" joining and the same null
        /// handling for each part.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып3 address)
        {
            var result = new Address
            {
                Index = address.Индекс,
                RegionCode = address.КодРегион
            };
            if (address.Район != null)
            {
                result.Area = string.Format("{0} {1}", address.Район.ТипРайон, address.Район.НаимРайон);
            }
            if (address.НаселПункт != null)
            {
                result.Locality = string.Format("{0} {1}", address.НаселПункт.ТипНаселПункт, address.НаселПункт.НаимНаселПункт);
            }
            if (address.Город != null)
            {
                result.City = string.Format("{0} {1}", address.Город.ТипГород, address.Город.НаимГород);
            }
            if (address.Регион != null)
            {
                result.Region = string.Format("{0} {1}", address.Регион.ТипРегион, address.Регион.НаимРегион);
            }
            if (address.Улица != null)
            {
                result.Street = string.Format("{0} {1}", address.Улица.ТипУлица, address.Улица.НаимУлица);
            }
            result.Building = address.Дом;
            result.Housing = address.Корпус;
            result.Apartment = address.Кварт;
            return result;
        }

        /// <summary>
        /// Copies the six document fields one to one for УдЛичнТипР, without checking or formatting
        /// any of them.
        /// </summary>
        private static IdentificationCard GetIdentificationCardIndividualPerson(УдЛичнТипР card)
        {
            return new IdentificationCard
            {
                TypeCode = card.КодВидДок,
                Name = card.НаимДок,
                NumberSeries = card.СерНомДок,
                IssueDate = card.ДатаДок,
                IssuePerson = card.ВыдДок,
                IssuePersonCode = card.КодВыдДок
            };
        }

        /// <summary>
        /// Same copy for УдЛичнТипР1, whose fields share names with УдЛичнТипР but belong to a
        /// separate generated type.
        /// </summary>
        private static IdentificationCard GetIdentificationCardIndividualPerson(УдЛичнТипР1 card)
        {
            return new IdentificationCard
            {
                TypeCode = card.КодВидДок,
                Name = card.НаимДок,
                NumberSeries = card.СерНомДок,
                IssueDate = card.ДатаДок,
                IssuePerson = card.ВыдДок,
                IssuePersonCode = card.КодВыдДок
            };
        }

        /// <summary>
        /// The short answers carry only the registration date and authority. The full-extract
        /// overloads also map INN, KPP, ГРН and the start date.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументОтветСвЮЛСвУчетНО registration)
        {
            var result = new TaxRegistration
            {
                RegistrationDate = registration.ДатаПостУч
            };
            // Without СвНО, the registrator code and name stay unset while the registration date
            // is still copied.
            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }
            return result;
        }

        /// <summary>
        /// Full company overload. Registrator fields depend on СвНО as in the other overloads.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументСвЮЛСвУчетНО registration)
        {
            var result = new TaxRegistration
            {
                Inn = registration.ИНН,
                Kpp = registration.КПП,
                Grn = registration.ГРН,
                RegistrationDate = registration.ДатаПостУч,
                BeginDate = registration.ДатаНачДейств
            };
            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }
            return result;
        }

        private static TaxRegistration GetTaxRegistration(ДокументОтветСвИПСведУчетНО registration)
        {
            var result = new TaxRegistration
            {
                RegistrationDate = registration.ДатаПостУч
            };
            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }
            return result;
        }

        /// <summary>
        /// The full sole-trader overload fills Grn from ГРНИП and sets no INN or KPP, unlike the
        /// full company overload.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументСвИПСвУчетНО registration)
        {
            var result = new TaxRegistration
            {
                RegistrationDate = registration.ДатаПостУч,
                Grn = registration.ГРНИП,
                BeginDate = registration.ДатаНачДейств
            };
            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }

            return result;
        }

        /// <summary>
        /// Produces the pension fund registration. Registrator fields stay unset when the authority
        /// block is absent.
        /// </summary>
        private static PFRegistration GetPFRegistration(ДокументСвЮЛСвРегПФ registration)
        {
            var result = new PFRegistration
            {
                Number = registration.РегНомПФ,
                Grn = registration.ГРН,
                RegistrationDate = registration.ДатаРег,
                BeginDate = registration.ДатаНачДейств
            };
            if (registration.СвОргПФ != null)
            {
                result.RegistratorCode = registration.СвОргПФ.КодПФ;
                result.RegistratorName = registration.СвОргПФ.НаимПФ;
            }
            return result;
        }

        /// <summary>
        /// Sole-trader version of the pension fund mapping, identical except that Grn comes from
        /// ГРНИП.
        /// </summary>
        private static PFRegistration GetPFRegistration(ДокументСвИПСвРегПФ registration)
        {
            var result = new PFRegistration
            {
                Number = registration.РегНомПФ,
                Grn = registration.ГРНИП,
                RegistrationDate = registration.ДатаРег,
                BeginDate = registration.ДатаНачДейств
            };
            if (registration.СвОргПФ != null)
            {
                result.RegistratorCode = registration.СвОргПФ.КодПФ;
                result.RegistratorName = registration.СвОргПФ.НаимПФ;
            }
            return result;
        }

        /// <summary>
        /// Produces the social insurance registration. Registrator fields stay unset when the
        /// authority block is absent.
        /// </summary>
        private static FSSRegistration GetFSSRegistration(ДокументСвЮЛСвРегФСС registration)
        {
            var result = new FSSRegistration
            {
                Number = registration.РегНомФСС,
                Grn = registration.ГРН,
                RegistrationDate = registration.ДатаРег,
                BeginDate = registration.ДатаНачДейств
            };
            if (registration.СвОргФСС != null)
            {
                result.RegistratorCode = registration.СвОргФСС.КодФСС;
                result.RegistratorName = registration.СвОргФСС.НаимФСС;
            }
            return result;
        }

        /// <summary>
        /// Sole-trader version of the social insurance mapping, identical except that Grn comes
        /// from ГРНИП.
        /// </summary>
        private static FSSRegistration GetFSSRegistration(ДокументСвИПСвРегФСС registration)
        {
            var result = new FSSRegistration
            {
                Number = registration.РегНомФСС,
                Grn = registration.ГРНИП,
                RegistrationDate = registration.ДатаРег,
                BeginDate = registration.ДатаНачДейств
            };
            if (registration.СвОргФСС != null)
            {
                result.RegistratorCode = registration.СвОргФСС.КодФСС;
                result.RegistratorName = registration.СвОргФСС.НаимФСС;
            }
            return result;
        }

        /// <summary>
        /// Activity names and places are copied into new lists, so later changes to the model do
        /// not touch the response arrays.
        /// </summary>
        private static System.Collections.Generic.List<License> GetLicenses(ДокументСвЮЛСвЛицензия[] licenses)
        {
            var result = new System.Collections.Generic.List<License>();
            foreach (var licInfo in licenses)
            {
                var license = new License
                {
                    Number = licInfo.НомЛиц,
                    Series = licInfo.СерЛиц,
                    Date = licInfo.ДатаНачЛиц,
                    Type = licInfo.ВидЛиц,
                    StartDate = licInfo.ДатаНачДейств,
                    EndDate = licInfo.ДатаОкончЛиц,
                    LicensingAuthority = licInfo.ЛицОргВыдЛиц
                };
                // Null arrays leave WorkType and WorkAddress null, and an empty array gives an
                // empty list.
                if (licInfo.НаимЛицВидДеят != null)
                {
                    license.WorkType = new System.Collections.Generic.List<string>(licInfo.НаимЛицВидДеят);
                }
                if (licInfo.МестоДейстЛиц != null)
                {
                    license.WorkAddress = new System.Collections.Generic.List<string>(licInfo.МестоДейстЛиц);
                }
                // Suspension data is optional. Without СвПриостЛиц, SuspendDate and
                // SuspendLicensingAuthority stay unset.
                if (licInfo.СвПриостЛиц != null)
                {
                    license.SuspendDate = licInfo.СвПриостЛиц.ДатаПриостЛиц;
                    license.SuspendLicensingAuthority = licInfo.СвПриостЛиц.ЛицОргПриостЛиц;
                }
                result.Add(license);
            }
            return result;
        }

        /// <summary>
        /// Same mapping as the company licence overload.
        /// </summary>
        private static System.Collections.Generic.List<License> GetLicenses(ДокументСвИПСвЛицензия[] licenses)
        {
            var result = new System.Collections.Generic.List<License>();
            foreach (var licInfo in licenses)
            {
                // Number, series, dates, type and issuing authority are copied one to one, the
                // same fields as in the company overload.
                var license = new License
                {
                    Number = licInfo.НомЛиц,
                    Series = licInfo.СерЛиц,
                    Date = licInfo.ДатаНачЛиц,
                    Type = licInfo.ВидЛиц,
                    StartDate = licInfo.ДатаНачДейств,
                    EndDate = licInfo.ДатаОкончЛиц,
                    LicensingAuthority = licInfo.ЛицОргВыдЛиц
                };
                if (licInfo.НаимЛицВидДеят != null)
                {
                    license.WorkType = new System.Collections.Generic.List<string>(licInfo.НаимЛицВидДеят);
                }
                if (licInfo.МестоДейстЛиц != null)
                {
                    license.WorkAddress = new System.Collections.Generic.List<string>(licInfo.МестоДейстЛиц);
                }
                if (licInfo.СвПриостЛиц != null)
                {
                    license.SuspendDate = licInfo.СвПриостЛиц.ДатаПриостЛиц;
                    license.SuspendLicensingAuthority = licInfo.СвПриостЛиц.ЛицОргПриостЛиц;
                }
                result.Add(license);
            }
            return result;
        }
    }
}
