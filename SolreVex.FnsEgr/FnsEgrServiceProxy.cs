/*
 * Lets callers ask the FNSPubEGRService SOAP service about legal entities and sole traders using
 * plain identifiers, and returns the answers as model objects. Short lookups are synchronous: one
 * request carries one entry per identification, goes out over a client created and disposed for
 * that call, and each answer becomes a result with a status and an XML copy. Full extracts take
 * two calls in order. A filing call returns a service-assigned id with Accepted status, and a
 * later collecting call sends that id back and either maps the extract or turns the КодОбр
 * attribute of a fault into a status. Static helpers copy the generated reply types field by field
 * into the model classes, and an absent optional section leaves its property null.
 */
namespace SolreVex.FnsEgr
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml;
    using SolreVex.Common.Helpers;
    using SolreVex.Common.Service.Entities;
    using SolreVex.Common.Service.Realization;
    using SolreVex.FnsEgr.FNSPubEGRService;
    using SolreVex.FnsEgr.Methods.Results;
    using SolreVex.FnsEgr.Models;
    using System.Net;
    using System;
    using System.Linq;

    /// <summary>
    /// Keeps no fields of its own; configuration comes from the parameters passed to the base
    /// constructor. Every public call builds a fresh message header and a fresh service client, so
    /// separate calls share no request or connection objects created here.
    /// </summary>
    public class FnsEgrServiceProxy : ServiceProxyBase
    {
        /// <summary>
        /// The parameters are handed to the base unchanged. GetSmevRequestData later reads their
        /// Originator, Recipient and Sender through the SmevServiceClientParameters property, so
        /// those three must already be set.
        /// </summary>
        public FnsEgrServiceProxy(SmevServiceClientParameters smevServiceClientParameters)
            : base(smevServiceClientParameters)
        {
            // Expect100Continue is a static ServicePointManager setting, so this line changes HTTP
            // behaviour for the whole application domain, not only for this proxy, and each new
            // instance assigns it again. With it off, POST bodies go out with the headers instead
            // of waiting for a 100 Continue reply first.
            ServicePointManager.Expect100Continue = false;
        }

        /// <summary>
        /// Runs the batch lookup with a one-item list and returns its first entry. The batch method
        /// throws when the reply has no answers, so on a normal return the list holds at least one
        /// entry and index 0 exists. Any further answers in the reply are dropped.
        /// </summary>
        public IndividualPersonRequestResult GetIndividualPersonInfo(ShortLegalPerson requestSender, PersonIdentification identification)
        {
            var result = this.GetIndividualPersonsThroughSmev(requestSender, new List<PersonIdentification> { identification });
            return result[0];
        }

        /// <summary>
        /// Legal-entity twin of GetIndividualPersonInfo. It uses the same one-item list and reads
        /// index 0, which exists whenever the batch method returns normally.
        /// </summary>
        public LegalPersonRequestResult GetLegalPersonInfo(ShortLegalPerson requestSender, PersonIdentification identification)
        {
            var result = this.GetLegalPersonsThroughSmev(requestSender, new List<PersonIdentification> { identification });
            return result[0];
        }

        /// <summary>
        /// Only files the request and does not wait for the extract. Keep the RequestId of the
        /// returned AsyncRequestResult and pass it later as requestId to
        /// GetFullIndividualPersonInfoResponse, which is the only way to collect this extract.
        /// </summary>
        public AsyncRequestResult GetFullIndividualPersonInfoRequest(ShortLegalPerson requestSender, string fileNumber, PersonIdentification identification)
        {
            return this.GetFullIndividualPersonRequestThroughSmev(requestSender, fileNumber, identification);
        }

        /// <summary>
        /// Files a full legal-entity extract request. The returned RequestId is the key that
        /// GetFullLegalPersonInfoResponse needs later, and fileNumber is sent in the НомерДела
        /// field of the request.
        /// </summary>
        public AsyncRequestResult GetFullLegalPersonInfoRequest(ShortLegalPerson requestSender, string fileNumber, PersonIdentification identification)
        {
            return this.GetFullLegalPersonRequestThroughSmev(requestSender, fileNumber, identification);
        }

        /// <summary>
        /// Collects a previously filed sole-trader extract. The result may be NotReady, CompletedNegative
        /// or Error instead of data, so the status must be checked.
        /// </summary>
        public FullPersonResponseResult GetFullIndividualPersonInfoResponse(ShortLegalPerson requestSender, string requestId)
        {
           return this.GetFullIndividualPersonResponseThroughSmev(requestSender, requestId);
        }

        /// <summary>
        /// Collects a previously filed legal-entity extract. The result status may be NotReady,
        /// CompletedNegative or Error instead of data.
        /// </summary>
        public FullLegalPersonResponseResult GetFullLegalPersonInfoResponse(ShortLegalPerson requestSender, string requestId)
        {
            return this.GetFullLegalPersonResponseThroughSmev(requestSender, requestId);
        }

        /// <summary>
        /// Builds the message header that starts every request. A new TMessage is made on each call
        /// and stamped with local time from DateTime.Now. The code and name of Originator,
        /// Recipient and Sender are copied from the constructor parameters. If any of the three is
        /// null, a NullReferenceException is raised here, before any request is sent. TypeCode is
        /// the same fixed string for every request kind.
        /// </summary>
        private TMessage GetSmevRequestData()
        {
            return new TMessage
            {
                Date = DateTime.Now,
                TypeCode = "2",
                Originator = new TOrgExternal { Code = this.SmevServiceClientParameters.Originator.Code, Name = this.SmevServiceClientParameters.Originator.Name },
                Recipient = new TOrgExternal { Code = this.SmevServiceClientParameters.Recipient.Code, Name = this.SmevServiceClientParameters.Recipient.Name },
                Sender = new TOrgExternal { Code = this.SmevServiceClientParameters.Sender.Code, Name = this.SmevServiceClientParameters.Sender.Name }
            };
        }

        /// <summary>
        /// Sends one short sole-trader request covering all identifications and returns one result
        /// per answer, in the order the reply lists them. The sender organisation block comes from
        /// requestSender: name, ИНН, ОГРН and ОКОГУ. A failure in building, sending or mapping
        /// throws, and the results already mapped in this batch are lost.
        /// </summary>
        private List<IndividualPersonRequestResult> GetIndividualPersonsThroughSmev(ShortLegalPerson requestSender, List<PersonIdentification> identifications)
        {
            var request = new ShortFL_Rq();
            request.Message = this.GetSmevRequestData();
            request.MessageData = new TMessageData_ShortFL_Rq();
            request.MessageData.AppData = new TMessageData_ShortFL_RqAppData();
            request.MessageData.AppData.Документ = new Документ6();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм6.Item401;
            // ИдДок gets a new GUID on each call. It identifies this short request only, and it is
            // not returned to the caller.
            request.MessageData.AppData.Документ.ИдДок = Guid.NewGuid().ToString();
            request.MessageData.AppData.Документ.СвЮЛ = new ДокументСвЮЛ5();
            request.MessageData.AppData.Документ.СвЮЛ.НаимЮЛ = requestSender.Name;
            request.MessageData.AppData.Документ.СвЮЛ.ИННЮЛ = requestSender.Inn;
            request.MessageData.AppData.Документ.СвЮЛ.ОГРН = requestSender.Ogrn;
            request.MessageData.AppData.Документ.СвЮЛ.ОКОГУ = requestSender.Okogu;
            List<ДокументЗапросИП> documntRequests = new List<ДокументЗапросИП>();
            ДокументЗапросИП documentRequest;
            // An empty identifications list is not rejected. It produces an empty ЗапросИП array,
            // and the request is still sent.
            foreach (var identification in identifications)
            {
                documentRequest = new ДокументЗапросИП();
                // Each entry gets its own GUID in ИдЗапрос, separate from the document's ИдДок, so
                // two entries with the same identifier still differ.
                documentRequest.ИдЗапрос = Guid.NewGuid().ToString();
                // ItemElementName tells the XML serializer which choice element carries the value:
                // Inn goes out as ИНН and Ogrn as ОГРНИП. The identifier string itself is passed
                // through unchanged. Any other type throws before the service is contacted, so one
                // bad identification cancels the whole batch.
                switch (identification.Type)
                {
                    case IdentifierType.Inn:
                        documentRequest.ItemElementName = ItemChoiceType4.ИНН;
                        documentRequest.Item = identification.Value;
                        break;
                    case IdentifierType.Ogrn:
                        documentRequest.ItemElementName = ItemChoiceType4.ОГРНИП;
                        documentRequest.Item = identification.Value;
                        break;
                    default:
                        throw new ApplicationException("Undefined identificator type."); 
                }

                documntRequests.Add(documentRequest);
            }

            // The list is turned into the array the generated request type expects. Later changes
            // to documntRequests no longer reach the request.
            request.MessageData.AppData.Документ.ЗапросИП = documntRequests.ToArray();

            IndividualPersonRequestResult result;
            ДокументОтветСвИП item;
            ShortFL_Rs response;
            // The client is created per call and disposed when the block ends. By then response is
            // a fully deserialized object, so reading it after disposal does not need the channel.
            using (var serviceClient = this.GetServiceClient())
            {
                response = serviceClient.SendShortFLRequest(request);
            }

            // A reply with no answers is treated as a failure, never as an empty result. This is
            // what lets the single-item wrappers read element 0 without a check.
            if (response.MessageData.AppData.Документ.Ответ == null || response.MessageData.AppData.Документ.Ответ.Length == 0)
            {
                throw new ApplicationException("Incorrect service response");
            }

            // The results are collected in reply order. If the service reorders answers, the list
            // follows the reply, not the order of identifications.
            var resultList = new List<IndividualPersonRequestResult>();
            foreach (var documentResponse in response.MessageData.AppData.Документ.Ответ)
            {
                // Item is a choice between a ДокументОтветСвИП holding data and a
                // ДокументОтветКодОбр1 code value. The as-cast gives null for the code case and
                // for any other type, and the branches below tell those two apart.
                item = documentResponse.Item as ДокументОтветСвИП;
                if (item == null)
                {
                    if (documentResponse.Item is ДокументОтветКодОбр1)
                    {
                        // Only the "not found" code becomes a result, with CompletedNegative status.
                        // Every other code in a short reply throws, and that discards the answers
                        // already mapped in this batch.
                        if ((ДокументОтветКодОбр1)documentResponse.Item == ДокументОтветКодОбр1.Item01)
                        {
                            result = new IndividualPersonRequestResult() { MethodResultStatus = MethodResultStatusType.CompletedNegative, MethodResultDescription = "Запрашиваемые сведения не найдены" };
                        }
                        else
                        {
                            throw new ApplicationException("Udefined service response status.");
                        }
                    }
                    else
                    {
                        throw new ApplicationException("Udefined service response object.");
                    }
                }
                else
                {
                    // GetIndividualPerson leaves the status unset, so CompletedPositive is
                    // assigned here after mapping.
                    result = GetIndividualPerson(item);
                    result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                }

                // Serialization runs after the status is set, so the stored XML includes it. Xml
                // is still unset at that moment, so the text never holds a copy of an earlier Xml
                // value.
                result.Xml = XmlSerialization.Serialize(result);
                resultList.Add(result);
            }

            return resultList;
        }

        /// <summary>
        /// Legal-entity twin of GetIndividualPersonsThroughSmev with the same flow and failure
        /// rules. Only the generated types and the choice names differ: Inn is sent as ИННЮЛ and
        /// Ogrn as ОГРН.
        /// </summary>
        private List<LegalPersonRequestResult> GetLegalPersonsThroughSmev(ShortLegalPerson requestSender, List<PersonIdentification> identifications)
        {
            var request = new ShortUL_Rq();
            request.Message = this.GetSmevRequestData();
            request.MessageData = new TMessageData_ShortUL_Rq();
            request.MessageData.AppData = new TMessageData_ShortUL_RqAppData();
            request.MessageData.AppData.Документ = new FNSPubEGRService.Документ();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм.Item401;
            // A fresh GUID for the document id on each call, as in the sole-trader batch.
            request.MessageData.AppData.Документ.ИдДок = Guid.NewGuid().ToString();
            request.MessageData.AppData.Документ.СвЮЛ = new ДокументСвЮЛ();

            request.MessageData.AppData.Документ.СвЮЛ.НаимЮЛ = requestSender.Name;
            request.MessageData.AppData.Документ.СвЮЛ.ИННЮЛ = requestSender.Inn;
            request.MessageData.AppData.Документ.СвЮЛ.ОГРН = requestSender.Ogrn;
            request.MessageData.AppData.Документ.СвЮЛ.ОКОГУ = requestSender.Okogu;
            List<ДокументЗапросЮЛ> documntRequests = new List<ДокументЗапросЮЛ>();
            ДокументЗапросЮЛ documentRequest;
            // An empty list still sends a request with an empty ЗапросЮЛ array. Every entry gets
            // its own ИдЗапрос GUID.
            foreach (var identification in identifications)
            {
                documentRequest = new ДокументЗапросЮЛ();
                documentRequest.ИдЗапрос = Guid.NewGuid().ToString();
                // Any type other than Inn or Ogrn throws here, before the network call, and
                // cancels the batch.
                switch (identification.Type)
                {
                    case IdentifierType.Inn:
                        documentRequest.ItemElementName = ItemChoiceType.ИННЮЛ;
                        documentRequest.Item = identification.Value;
                        break;
                    case IdentifierType.Ogrn:
                        documentRequest.ItemElementName = ItemChoiceType.ОГРН;
                        documentRequest.Item = identification.Value;
                        break;
                    default:
                        throw new ApplicationException("Undefined identificator type.");
                }

                documntRequests.Add(documentRequest);
            }

            request.MessageData.AppData.Документ.ЗапросЮЛ = documntRequests.ToArray();

            LegalPersonRequestResult result;
            ДокументОтветСвЮЛ item;
            ShortUL_Rs response;
            // One client per call, disposed as soon as the reply has been received and
            // deserialized.
            using (var serviceClient = this.GetServiceClient())
            {
                response = serviceClient.SendShortULRequest(request);
            }

            // Same rule as the sole-trader path: no answers means an exception, never an empty
            // list.
            if (response.MessageData.AppData.Документ.Ответ == null || response.MessageData.AppData.Документ.Ответ.Length == 0)
            {
                throw new ApplicationException("Incorrect service response");
            }

            var resultList = new List<LegalPersonRequestResult>();
            foreach (var documentResponse in response.MessageData.AppData.Документ.Ответ)
            {
                // The cast to ДокументОтветСвЮЛ separates data answers from code answers of type
                // ДокументОтветКодОбр and from any unexpected item type, which throws.
                item = documentResponse.Item as ДокументОтветСвЮЛ;
                if (item == null)
                {
                    if (documentResponse.Item is ДокументОтветКодОбр)
                    {
                        // Only the "not found" code maps to CompletedNegative. Any other code throws and
                        // loses the whole batch.
                        if ((ДокументОтветКодОбр)documentResponse.Item == ДокументОтветКодОбр.Item01)
                        {
                            result = new LegalPersonRequestResult() { MethodResultStatus = MethodResultStatusType.CompletedNegative, MethodResultDescription = "Запрашиваемые сведения не найдены" };
                        }
                        else
                        {
                            throw new ApplicationException("Udefined service response status.");
                        }
                    }
                    else
                    {
                        throw new ApplicationException("Udefined service response object.");
                    }
                }
                else
                {
                    // The mapper leaves the status unset; it becomes CompletedPositive here.
                    result = GetLegalPerson(item);
                    result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                }

                // The XML copy is taken after the status is set and before Xml is assigned, just
                // as on the sole-trader path.
                result.Xml = XmlSerialization.Serialize(result);
                resultList.Add(result);
            }

            return resultList;
        }

        /// <summary>
        /// Files a full sole-trader extract request. It returns at once with an Accepted status
        /// and the id the service assigned; the extract itself is fetched later.
        /// </summary>
        private AsyncRequestResult GetFullIndividualPersonRequestThroughSmev(ShortLegalPerson requestSender, string fileNumber, PersonIdentification identification)
        {
            // A full request carries a single identification plus the caller's fileNumber in
            // НомерДела, while short requests batch several identifications.
            var request = new FullFL_Rq();
            request.Message = this.GetSmevRequestData();
            request.MessageData = new TMessageData_FullFL_Rq();
            request.MessageData.AppData = new TMessageData_FullFL_RqAppData();
            request.MessageData.AppData.Документ = new FNSPubEGRService.Документ8();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм8.Item401;
            // This GUID only labels the filing request. The id the caller gets back is read from
            // the reply, not from this value.
            request.MessageData.AppData.Документ.ИдДок = Guid.NewGuid().ToString();
            request.MessageData.AppData.Документ.НомерДела = fileNumber;
            request.MessageData.AppData.Документ.СвЮЛ = new FNSPubEGRService.ДокументСвЮЛ6();
            request.MessageData.AppData.Документ.СвЮЛ.НаимЮЛ = requestSender.Name;
            request.MessageData.AppData.Документ.СвЮЛ.ИННЮЛ = requestSender.Inn;
            request.MessageData.AppData.Документ.СвЮЛ.ОГРН = requestSender.Ogrn;
            request.MessageData.AppData.Документ.СвЮЛ.ОКОГУ = requestSender.Okogu;
            request.MessageData.AppData.Документ.ЗапросИП = new ДокументЗапросИП1();
            // The switch only picks the choice element. The value is assigned once after it, and
            // that line runs only for Inn or Ogrn because the default branch throws.
            switch (identification.Type)
            {
                case IdentifierType.Inn:
                    request.MessageData.AppData.Документ.ЗапросИП.ItemElementName = ItemChoiceType5.ИНН;
                    break;
                case IdentifierType.Ogrn:
                    request.MessageData.AppData.Документ.ЗапросИП.ItemElementName = ItemChoiceType5.ОГРНИП;
                    break;
                default:
                    throw new ApplicationException("Undefined identificator type.");
            }
            request.MessageData.AppData.Документ.ЗапросИП.Item = identification.Value;

            FullFL_Rs response;
            // Unlike the collecting calls, filing does not catch FaultException. A fault here
            // reaches the caller as it is, with no status mapping.
            using (var serviceClient = this.GetServiceClient())
            {
                response = serviceClient.SendFullFLRequest(request);
            }

            // The RequestId comes from the reply's ИдДок, not from the GUID created above. A null
            // or empty id throws, so an Accepted result always carries a non-empty RequestId.
            if (string.IsNullOrEmpty(response.MessageData.AppData.Документ.ИдДок))
            {
                throw new ApplicationException("Incorrect service response");
            }

            return new AsyncRequestResult()
            {
                RequestId = response.MessageData.AppData.Документ.ИдДок,
                MethodResultStatus = MethodResultStatusType.Accepted
            };
        }

        /// <summary>
        /// Files a full legal-entity extract request and returns the service-assigned id with
        /// Accepted status.
        /// </summary>
        private AsyncRequestResult GetFullLegalPersonRequestThroughSmev(ShortLegalPerson requestSender, string fileNumber, PersonIdentification identification)
        {
            // Same steps as the sole-trader filing, with the legal-entity types. Inn is sent as
            // ИННЮЛ and Ogrn as ОГРН under ЗапросЮЛ.
            var request = new FullUL_Rq();
            request.Message = this.GetSmevRequestData();
            request.MessageData = new TMessageData_FullUL_Rq();
            request.MessageData.AppData = new TMessageData_FullUL_RqAppData();
            request.MessageData.AppData.Документ = new FNSPubEGRService.Документ2();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм2.Item401;
            request.MessageData.AppData.Документ.ИдДок = Guid.NewGuid().ToString();
            request.MessageData.AppData.Документ.НомерДела = fileNumber;
            request.MessageData.AppData.Документ.СвЮЛ = new FNSPubEGRService.ДокументСвЮЛ1();
            request.MessageData.AppData.Документ.СвЮЛ.НаимЮЛ = requestSender.Name;
            request.MessageData.AppData.Документ.СвЮЛ.ИННЮЛ = requestSender.Inn;
            request.MessageData.AppData.Документ.СвЮЛ.ОГРН = requestSender.Ogrn;
            request.MessageData.AppData.Документ.СвЮЛ.ОКОГУ = requestSender.Okogu;
            request.MessageData.AppData.Документ.ЗапросЮЛ = new ДокументЗапросЮЛ1();
            // The choice element is set inside the switch and the value once after it. The default
            // branch throws before anything is sent.
            switch (identification.Type)
            {
                case IdentifierType.Inn:
                    request.MessageData.AppData.Документ.ЗапросЮЛ.ItemElementName = ItemChoiceType1.ИННЮЛ;
                    break;
                case IdentifierType.Ogrn:
                    request.MessageData.AppData.Документ.ЗапросЮЛ.ItemElementName = ItemChoiceType1.ОГРН;
                    break;
                default:
                    throw new ApplicationException("Undefined identificator type.");
            }
            request.MessageData.AppData.Документ.ЗапросЮЛ.Item = identification.Value;

            FullUL_Rs response;
            // Faults from the filing call are not caught here either; only the collecting methods
            // turn fault codes into statuses.
            using (var serviceClient = this.GetServiceClient())
            {
                response = serviceClient.SendFullULRequest(request);
            }

            // An empty ИдДок in the reply throws, so every Accepted result carries a usable id for
            // the later collecting call.
            if (string.IsNullOrEmpty(response.MessageData.AppData.Документ.ИдДок))
            {
                throw new ApplicationException("Incorrect service response");
            }

            return new AsyncRequestResult()
            {
                RequestId = response.MessageData.AppData.Документ.ИдДок,
                MethodResultStatus = MethodResultStatusType.Accepted
            };
        }

        /// <summary>
        /// Collects a filed sole-trader extract. The requestId goes into ИдДок in place of a fresh
        /// GUID, and that is how the reply is matched to the earlier filing. A normal reply must
        /// contain СвИП. Service-side status codes arrive as SOAP faults and are mapped through
        /// FillMethodResultByErrorCode.
        /// </summary>
        private FullPersonResponseResult GetFullIndividualPersonResponseThroughSmev(ShortLegalPerson requestSender, string requestId)
        {
            var request = new GetFullFL_Rq();
            request.Message = this.GetSmevRequestData();
            request.MessageData = new TMessageData_GetFullFL_Rq();
            request.MessageData.AppData = new TMessageData_GetFullFL_RqAppData();
            request.MessageData.AppData.Документ = new FNSPubEGRService.Документ4();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм4.Item401;
            // Reusing the id from the filing reply is required here. A new GUID would not refer to
            // any filed request.
            request.MessageData.AppData.Документ.ИдДок = requestId;
            request.MessageData.AppData.Документ.СвЮЛ = new FNSPubEGRService.ДокументСвЮЛ3();
            request.MessageData.AppData.Документ.СвЮЛ.НаимЮЛ = requestSender.Name;
            request.MessageData.AppData.Документ.СвЮЛ.ИННЮЛ = requestSender.Inn;
            request.MessageData.AppData.Документ.СвЮЛ.ОГРН = requestSender.Ogrn;
            request.MessageData.AppData.Документ.СвЮЛ.ОКОГУ = requestSender.Okogu;

            GetFullFL_Rs response;
            // Only FaultException is caught, and that includes the typed FaultException<T>.
            // Timeouts and other communication errors pass to the caller unchanged.
            try
            {
                using (var serviceClient = this.GetServiceClient())
                {
                    response = serviceClient.GetFullFLResponse(request);
                }
            }
            catch (FaultException ex)
            {
                // The fault detail is read through an XmlDictionaryReader placed at its content,
                // and GetAttribute reads КодОбр from the element the reader is on. A missing
                // attribute gives null, and null or empty is rethrown with the original fault as
                // inner exception.
                var error = ex.CreateMessageFault();
                var detail = error.GetReaderAtDetailContents();
                var errorCode = detail.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }

                // For codes that FillMethodResultByErrorCode accepts, the result has no data, only
                // a status and a description, and is returned to the caller. Codes 81, 99 and
                // unknown codes throw inside the catch block without attaching the original fault.
                var result = new FullPersonResponseResult();
                FillMethodResultByErrorCode(result, errorCode);

                return result;
            }

            // A reply that is not a fault but has no СвИП is treated as a failure, not as a
            // negative result.
            if (response.MessageData.AppData.Документ.СвИП == null)
            {
                throw new ApplicationException("Incorrect service response");
            }

            // GetFullIndividualPerson leaves the status unset, so it is set here. Full results get
            // no Xml copy, unlike short results.
            var fullIndividualPerson = GetFullIndividualPerson(response.MessageData.AppData.Документ.СвИП);
            fullIndividualPerson.MethodResultStatus = MethodResultStatusType.CompletedPositive;

            return fullIndividualPerson;
        }

        /// <summary>
        /// Legal-entity twin of the sole-trader collecting method. It builds its document from the
        /// same Документ4, ДокументВерсФорм4 and ДокументСвЮЛ3 types, and it expects СвЮЛ in a
        /// normal reply.
        /// </summary>
        private FullLegalPersonResponseResult GetFullLegalPersonResponseThroughSmev(ShortLegalPerson requestSender, string requestId)
        {
            var request = new GetFullUL_Rq();
            request.Message = this.GetSmevRequestData();
            request.MessageData = new TMessageData_GetFullUL_Rq();
            request.MessageData.AppData = new TMessageData_GetFullUL_RqAppData();
            request.MessageData.AppData.Документ = new FNSPubEGRService.Документ4();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм4.Item401;
            // As for sole traders, ИдДок must be the id returned by the filing call so the service
            // can find the extract.
            request.MessageData.AppData.Документ.ИдДок = requestId;
            request.MessageData.AppData.Документ.СвЮЛ = new FNSPubEGRService.ДокументСвЮЛ3();
            request.MessageData.AppData.Документ.СвЮЛ.НаимЮЛ = requestSender.Name;
            request.MessageData.AppData.Документ.СвЮЛ.ИННЮЛ = requestSender.Inn;
            request.MessageData.AppData.Документ.СвЮЛ.ОГРН = requestSender.Ogrn;
            request.MessageData.AppData.Документ.СвЮЛ.ОКОГУ = requestSender.Okogu;

            GetFullUL_Rs response;
            try
            {
                using (var serviceClient = this.GetServiceClient())
                {
                    response = serviceClient.GetFullULResponse(request);
                }
            }
            catch (FaultException ex)
            {
                // Same fault handling as the sole-trader path: a КодОбр attribute becomes a status
                // through FillMethodResultByErrorCode, and a missing attribute rethrows with the
                // fault as inner exception.
                var error = ex.CreateMessageFault();
                var detail = error.GetReaderAtDetailContents();
                var errorCode = detail.GetAttribute("КодОбр");
                if (string.IsNullOrEmpty(errorCode))
                {
                    throw new ApplicationException("Unexpectid response", ex);
                }

                var result = new FullLegalPersonResponseResult();
                FillMethodResultByErrorCode(result, errorCode);

                return result;
            }

            // A non-fault reply without СвЮЛ throws rather than returning an empty result.
            if (response.MessageData.AppData.Документ.СвЮЛ == null)
            {
                throw new ApplicationException("Incorrect service response");
            }

            // The mapper returns no status, so CompletedPositive is set just after it.
            var fullLegalPerson = GetFullLegalPerson(response.MessageData.AppData.Документ.СвЮЛ);
            fullLegalPerson.MethodResultStatus = MethodResultStatusType.CompletedPositive;

            return fullLegalPerson;
        }

        /// <summary>
        /// Maps one short sole-trader answer. CreateDate is stamped with the local time of mapping,
        /// not a date from the reply, while the full mappers use ДатаВып. Optional sections that
        /// are null in the reply leave the matching model properties unset.
        /// </summary>
        private static IndividualPersonRequestResult GetIndividualPerson(ДокументОтветСвИП response)
        {
            var person = new IndividualPersonRequestResult()
                {
                    IndividualPerson = new IndividualPerson()
                    {
                        CreateDate = DateTime.Now
                    }
                };

            // Without ФИО the three name properties stay null.
            if (response.ФИО != null)
            {
                person.IndividualPerson.FirstName = response.ФИО.Имя;
                person.IndividualPerson.MiddleName = response.ФИО.Отчество;
                person.IndividualPerson.LastName = response.ФИО.Фамилия;
            }

            person.IndividualPerson.Inn = response.ИННФЛ;
            person.IndividualPerson.Ogrn = response.ОГРНИП;
            person.IndividualPerson.OgrnDate = response.ДатаОГРНИП;
            // Only Item1 maps to Individual. Every other КодВидИП value maps to
            // LegalPersonIndividual.
            person.IndividualPerson.Type = response.КодВидИП == ДокументОтветСвИПКодВидИП.Item1 ? IndividualPersonType.Individual : IndividualPersonType.LegalPersonIndividual;
            person.IndividualPerson.TypeName = response.НаимВидИП;

            if (response.СвСтатус != null)
            {
                person.IndividualPerson.StatusCode = response.СвСтатус.КодСтатус;
                person.IndividualPerson.StatusName = response.СвСтатус.НаимСтатус;
            }

            if (response.АдресРФ != null)
            {
                // GetAddress has one overload per generated address type. The compiler picks the
                // one matching the declared type of АдресРФ, so all overloads must map the same
                // way.
                person.IndividualPerson.Address = GetAddress(response.АдресРФ);
            }

            if (response.СвРегОрг != null)
            {
                person.IndividualPerson.RegistratorCode = response.СвРегОрг.КодНО;
                person.IndividualPerson.RegistratorName = response.СвРегОрг.НаимНО;
            }

            if (response.СведУчетНО != null)
            {
                // Resolves to the overload for ДокументОтветСвИПСведУчетНО, which keeps only the
                // dates and the tax authority.
                person.IndividualPerson.TaxRegistration = GetTaxRegistration(response.СведУчетНО);
            }

            return person;
        }

        /// <summary>
        /// Copies the plain fields of a short legal-entity answer in the initializer, then each
        /// optional section that is present. CreateDate is the local time of mapping, not a value
        /// from the reply.
        /// </summary>
        private static LegalPersonRequestResult GetLegalPerson(ДокументОтветСвЮЛ response)
        {
            var legalPerson = new LegalPersonRequestResult()
                             {
                                 LegalPerson = new LegalPerson()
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

            // Uses the ДокументОтветСвЮЛСведУчетНО overload, which, unlike the full-extract one,
            // does not copy ИНН or КПП into the registration.
            if (response.СведУчетНО != null)
            {
                legalPerson.LegalPerson.TaxRegistration = GetTaxRegistration(response.СведУчетНО);
            }

           if (response.АдресРФ != null)
           {
                legalPerson.LegalPerson.Address = GetAddress(response.АдресРФ);
           }

            if (response.СвРегОрг != null)
            {
                legalPerson.LegalPerson.RegistratorCode = response.СвРегОрг.КодНО;
                legalPerson.LegalPerson.RegistratorName = response.СвРегОрг.НаимНО;
            }

           // The management section of a short answer goes through GetManagePerson, which copies
           // more fields per official than GetManagePersons, used for full extracts.
           if (response.СведУправлДеят != null)
           {
               legalPerson.LegalPerson.ManagePerson = GetManagePerson(response.СведУправлДеят);
           }

            return legalPerson;
        }

        /// <summary>
        /// Builds management info from a short answer. PostIndividualPersons stays null when
        /// СведДолжнФЛ is null or empty, so callers see the same value in both cases. The foreign
        /// and Russian managing companies are filled on their own, so both, one or neither may be
        /// set.
        /// </summary>
        private static ManagePersonInfo GetManagePerson(ДокументОтветСвЮЛСведУправлДеят managePerson)
        {
            var post = new ManagePersonInfo();
            if (managePerson.СведДолжнФЛ != null && managePerson.СведДолжнФЛ.Length > 0)
            {
                post.PostIndividualPersons = new List<PostIndividualPerson>();
                PostIndividualPerson postPerson;
                foreach (var documentPostPerson in managePerson.СведДолжнФЛ)
                {
                    postPerson = new PostIndividualPerson();
                    postPerson.FirstName = documentPostPerson.ФИО.Имя;
                    postPerson.MiddleName = documentPostPerson.ФИО.Отчество;
                    postPerson.LastName = documentPostPerson.ФИО.Фамилия;
                    postPerson.Inn = documentPostPerson.ИННФЛ;
                    postPerson.Ogrn = documentPostPerson.ОГРНИП;
                    // Unlike GetManagePersons, this copies the post code and its reference name as
                    // well as ИННФЛ and ОГРНИП.
                    postPerson.PostReferenceCode = documentPostPerson.ВидДолжн; 
                    postPerson.PostReferenceName = documentPostPerson.НаимВидДолжн;
                    postPerson.PostName = documentPostPerson.НаимДолжн;
                    
                    post.PostIndividualPersons.Add(postPerson);
                }
            }

            // A foreign managing company keeps name, ИНН and the ОКСМ, НаимСтр and АдрИн address
            // parts.
            if (managePerson.УпрКомпИн != null)
            {
                var compony = new ForeignLegalPerson();
                compony.Name = managePerson.УпрКомпИн.НаимЮЛПолн;
                compony.Inn = managePerson.УпрКомпИн.ИНН;
                compony.Address.CountryCode = managePerson.УпрКомпИн.ОКСМ;
                compony.Address.Country = managePerson.УпрКомпИн.НаимСтр;
                compony.Address.Address = managePerson.УпрКомпИн.АдрИн;
                post.ForeignManageLegalPerson = compony;
            }

            // A Russian managing company keeps only name, ИНН and ОГРН, with no address.
            if (managePerson.УпрКомпРос != null)
            {
                var compony = new ShortLegalPerson();
                compony.Name = managePerson.УпрКомпРос.НаимЮЛПолн;
                compony.Inn = managePerson.УпрКомпРос.ИНН;
                compony.Ogrn = managePerson.УпрКомпРос.ОГРН;
                post.RussianManageLegalPerson = compony;
            }

            return post;
        }

        /// <summary>
        /// Maps a full legal-entity extract. CreateDate takes the extract date ДатаВып from the
        /// reply. Each optional section is checked for null and passed to its own helper. A section
        /// absent from the reply leaves its property null, not an empty collection.
        /// </summary>
        private static FullLegalPersonResponseResult GetFullLegalPerson(ДокументСвЮЛ4 response)
        {
            var fullLegalPeson = new FullLegalPersonResponseResult()
            {
                FullLegalPerson = new FullLegalPerson()
                {
                    CreateDate = response.ДатаВып,
                    Inn = response.ИНН,
                    Ogrn = response.ОГРН,
                    OgrnDate = response.ДатаОГРН
                }
            };

            // The name block is optional. Without it Shortname, Name, FirmName and
            // OrganizationalForm all stay null.
            if (response.СвНаимЮЛ != null)
            {
                fullLegalPeson.FullLegalPerson.Shortname = response.СвНаимЮЛ.НаимЮЛСокр;
                fullLegalPeson.FullLegalPerson.Name = response.СвНаимЮЛ.НаимЮЛПолн;
                fullLegalPeson.FullLegalPerson.FirmName = response.СвНаимЮЛ.НаимЮЛФирм;

                if (response.СвНаимЮЛ.ОПФ != null)
                {
                    fullLegalPeson.FullLegalPerson.OrganizationalForm = response.СвНаимЮЛ.ОПФ.ПолнНаимОПФ;
                }
            }

            if (response.СвАдрес.АдресРФ != null)
            {
                fullLegalPeson.FullLegalPerson.Address = GetAddress(response.СвАдрес.АдресРФ);
            }

            if (response.СвОбрЮЛ != null)
            {
                fullLegalPeson.FullLegalPerson.LegalPersonCreationInfo = GetLegalPersonCreationInfo(response.СвОбрЮЛ);
            }

            // The register holder is reduced to name, ИНН and ОГРН.
            if (response.СвДержРеестрАО != null)
            {
                fullLegalPeson.FullLegalPerson.SharersReestrHolder = new ShortLegalPerson()
                {
                    Name = response.СвДержРеестрАО.НаимЮЛПолн,
                    Inn = response.СвДержРеестрАО.ИННЮЛ,
                    Ogrn = response.СвДержРеестрАО.ОГРН
                };
            }

            // Only the nominal cost of the share is kept from СвДоляООО.
            if (response.СвДоляООО != null)
            {
                fullLegalPeson.FullLegalPerson.ShareOwnedLegalPerson = new ShareOwnedLegalPerson()
                {
                    NominalCost = response.СвДоляООО.НоминСтоим
                };
            }

            if (response.СведУмУК != null)
            {
                // ВидУмУК equal to Уменьшению maps to Reduce, and any other value maps to Imply.
                // The amount and decision date are copied as they are.
                fullLegalPeson.FullLegalPerson.ReduceLegalCapitalInfo = new ReduceLegalCapitalInfo()
                {
                    Type = response.СведУмУК.ВидУмУК == ДокументСвЮЛСведУмУКВидУмУК.Уменьшению ? LegalCapitalReduceType.Reduce : LegalCapitalReduceType.Imply,
                    Amount = response.СведУмУК.ВелУмУК,
                    JudgmentDate = response.СведУмУК.ДатаРеш
                };
            }

            if (response.СвЗапДейств != null)
            {
                fullLegalPeson.FullLegalPerson.EgrulActiveRecords = GetEgrulActiveRecords(response.СвЗапДейств);  
            }

            if (response.СвЗапНеДейств != null)
            {
                fullLegalPeson.FullLegalPerson.EgrulDeactiveRecords = GetEgrulDeactiveRecords(response.СвЗапНеДейств);
            }

            if (response.СвЛицензия != null)
            {
                fullLegalPeson.FullLegalPerson.Licenses = GetLicenses(response.СвЛицензия);
            }

            if (response.СвОКВЭД != null)
            {
                // Each entry becomes an Okved whose Primary is true only when ПрОснДоп is Item1,
                // in reply order. ToList runs the projection at once, so the stored list is a
                // fixed copy.
                fullLegalPeson.FullLegalPerson.OkvedItems = response.СвОКВЭД.Select(item =>
                {
                       return new Okved()
                       {
                           Primary = item.ПрОснДоп == ДокументСвЮЛСвОКВЭДПрОснДоп.Item1,
                           Code = item.КодОКВЭД
                       };
                }).ToList();
            }

            if (response.СвПодразд != null)
            {
                fullLegalPeson.FullLegalPerson.Departments = GetDepartments(response.СвПодразд);
            }

            if (response.СвПреемств != null)
            {
                fullLegalPeson.FullLegalPerson.Succession = GetSuccession(response.СвПреемств);
            }

            if (response.СвПрекрЮЛ != null)
            {
                fullLegalPeson.FullLegalPerson.Close = GetLegalPersonClose(response.СвПрекрЮЛ);
            }

            if (response.СвРегПФ != null)
            {
                fullLegalPeson.FullLegalPerson.PFRegistration = GetPFRegistration(response.СвРегПФ);
            }

            if (response.СвРегФСС != null)
            {
                fullLegalPeson.FullLegalPerson.FSSRegistration = GetFSSRegistration(response.СвРегФСС);
            }

            // Status and registering authority sit in separate optional sub-sections, so either
            // pair may be filled without the other.
            if (response.СвСтатус_РО != null)
            {
                if (response.СвСтатус_РО.СвСтатус != null)
                {
                    fullLegalPeson.FullLegalPerson.StatusName = response.СвСтатус_РО.СвСтатус.НаимСтатусЮЛ;
                    fullLegalPeson.FullLegalPerson.StatusCode = response.СвСтатус_РО.СвСтатус.КодСтатусЮЛ;
                }

                if (response.СвСтатус_РО.СвРегОрг != null)
                {
                    fullLegalPeson.FullLegalPerson.RegistratorCode = response.СвСтатус_РО.СвРегОрг.КодНО;
                    fullLegalPeson.FullLegalPerson.RegistratorName = response.СвСтатус_РО.СвРегОрг.НаимНО;
                }
            }

            // Full extracts use GetManagePersons, which keeps fewer fields per official and
            // ignores managing companies.
            if (response.СвУправлДеят != null)
            {
                fullLegalPeson.FullLegalPerson.ManagePerson = GetManagePersons(response.СвУправлДеят);
            }

            if (response.СвУстКап != null)
            {
                // The capital kind goes through GetLegalCapitalType, which falls back to
                // Undefined, and СумКап is copied unchanged.
                fullLegalPeson.FullLegalPerson.LegalCapital = new LegalCapital()
                {
                    Type = GetLegalCapitalType(response.СвУстКап.НаимВидКап),
                    Amount = response.СвУстКап.СумКап
                };
            }

            // The full-extract overload is the only one that also copies ИНН and КПП into
            // TaxRegistration.
            if (response.СвУчетНО != null)
            {
                fullLegalPeson.FullLegalPerson.TaxRegistration = GetTaxRegistration(response.СвУчетНО);
            }

            if (response.СвУчредит != null)
            {
                fullLegalPeson.FullLegalPerson.FoundersInfo = GetFounders(response.СвУчредит);
            }

            return fullLegalPeson;
        }

        /// <summary>
        /// ГРН and ДатаНачДейств become the register record number and date, kept apart from the
        /// creation date ДатаОбрЮЛ and the older РегНом.
        /// </summary>
        private static LegalPersonCreationInfo GetLegalPersonCreationInfo(ДокументСвЮЛСвОбрЮЛ info)
        {
            var result = new LegalPersonCreationInfo()
                        {
                            EgrRecordNumber = info.ГРН,
                            EgrRecordDate = info.ДатаНачДейств,
                            CreationDate = info.ДатаОбрЮЛ,
                            RegistrationNumber = info.РегНом,
                            Registrator = info.НаимРО
                        };

            // Without СпОбрЮЛ the creation method code and name stay null.
            if (info.СпОбрЮЛ != null)
            {
                result.CreationMethodCode = info.СпОбрЮЛ.КодСпОбрЮЛ;
                result.CreationMethodName = info.СпОбрЮЛ.НаимСпОбрЮЛ;
            }

            return result;
        }

        /// <summary>
        /// Maps every active register record in reply order. Sub-sections are optional per record.
        /// Certificates stays null when СвСвид is absent, and otherwise lists every certificate
        /// with its number and series.
        /// </summary>
        private static List<ActiveRecord> GetEgrulActiveRecords(ДокументСвЮЛСвЗапДейств[] records)
        {
            var recordsResult = new List<ActiveRecord>();
            ActiveRecord record;
            foreach (var documentRecord in records)
            {
                record = new ActiveRecord();
                record.EgrRecordDate = documentRecord.ДатаЗап;
                record.EgrRecordNumber = documentRecord.ГРН;
                if (documentRecord.ВидЗап != null)
                {
                    record.TypeCode = documentRecord.ВидЗап.КодСПВЗ;
                    record.TypeName = documentRecord.ВидЗап.НаимВидЗап;
                }

                if (documentRecord.СвРегОрг != null)
                {
                    record.RegistratorCode = documentRecord.СвРегОрг.КодНО;
                    record.RegistratorName = documentRecord.СвРегОрг.НаимНО;
                }

                if (documentRecord.СвСвид != null)
                {
                    record.Certificates = new List<Certificate>();
                    foreach (var documentCertificate in documentRecord.СвСвид)
                    {
                        record.Certificates.Add(new Certificate() { CertificateNumber = documentCertificate.Номер, CertificateSeries = documentCertificate.Серия });
                    }
                }   
                
                recordsResult.Add(record);
            }

            return recordsResult;
        }

        /// <summary>
        /// Deactivated records keep only the record kind, the registering authority and the list of
        /// ДатаЗап and ГРН pairs from СвПризнНед. The record's own number and date are not copied.
        /// </summary>
        private static List<DeactiveRecord> GetEgrulDeactiveRecords(ДокументСвЮЛСвЗапНеДейств[] records)
        {
            var result = new List<DeactiveRecord>();
            DeactiveRecord record;
            foreach (var documentRecord in records)
            {
                record = new DeactiveRecord();
                if (documentRecord.ВидЗап != null)
                {
                    record.TypeCode = documentRecord.ВидЗап.КодСПВЗ;
                    record.TypeName = documentRecord.ВидЗап.НаимВидЗап;
                }

                if (documentRecord.СвРегОрг != null)
                {
                    record.RegistratorCode = documentRecord.СвРегОрг.КодНО;
                    record.RegistratorName = documentRecord.СвРегОрг.НаимНО;
                }

                if (documentRecord.СвПризнНед != null)
                {
                    record.DeactiveRecordInfo = new List<GrnRecordInfo>();
                    foreach (var documentInfo in documentRecord.СвПризнНед)
                    {
                        record.DeactiveRecordInfo.Add(new GrnRecordInfo() { GrnDate = documentInfo.ДатаЗап, GrnNumber = documentInfo.ГРН });
                    }
                }

                result.Add(record);
            }

            return result;
        }

        /// <summary>
        /// Keeps only the full name and the type of each department. Item1 in ВидПодр maps to
        /// Branch and every other value to Representation.
        /// </summary>
        private static List<Department> GetDepartments(ДокументСвЮЛСвПодразд[] departments)
        {
            var result = new List<Department>();
            Department department;
            foreach (var documentDepartment in departments)
            {
                department = new Department();
                department.Name = documentDepartment.НаимПолн;
                department.Type = documentDepartment.ВидПодр == ДокументСвЮЛСвПодраздВидПодр.Item1? DepartmentType.Branch : DepartmentType.Representation;
                result.Add(department);
            }

            return result;
        }

        /// <summary>
        /// The closing date is always copied, and the registering authority and the closing method
        /// only when their sub-sections exist.
        /// </summary>
        private static LegalPersonClose GetLegalPersonClose(ДокументСвЮЛСвПрекрЮЛ close)
        {
            var result = new LegalPersonClose() { CloseDate = close.ДатаПрекрЮЛ };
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
        /// Predecessors and Successors are filled on their own and stay null when their section is
        /// absent. Each entry copies name, ИНН and ОГРН, and the succession kind only when
        /// СвВидПреем is present.
        /// </summary>
        private static Succession GetSuccession(ДокументСвЮЛСвПреемств succession)
        {
            var result = new Succession();
            if (succession.СвПредш != null)
            {
                result.Predecessors = new List<PredecessorPerson>();
                foreach (var documentPredecessor in succession.СвПредш)
                {
                    var predecessor = new PredecessorPerson() { Name = documentPredecessor.НаимЮЛПолн, Inn = documentPredecessor.ИНН, Ogrn = documentPredecessor.ОГРН };

                    if(documentPredecessor.СвВидПреем != null)
                    {
                        predecessor.SuccessionCode = documentPredecessor.СвВидПреем.КодПреем;
                        predecessor.SuccessionName = documentPredecessor.СвВидПреем.НаимПреем;
                    }
                    result.Predecessors.Add(predecessor);
                }
            }

            if (succession.СвПреем != null)
            {
                result.Successors = new List<SuccessorPerson>();
                foreach (var documentSuccessor in succession.СвПреем)
                {
                    var successor = new SuccessorPerson() { Name = documentSuccessor.НаимЮЛПолн, Inn = documentSuccessor.ИНН, Ogrn = documentSuccessor.ОГРН };

                    if(documentSuccessor.СвВидПреем != null)
                    {
                        successor.SuccessionCode = documentSuccessor.СвВидПреем.КодПреем;
                        successor.SuccessionName = documentSuccessor.СвВидПреем.НаимПреем;
                    }
                    result.Successors.Add(successor);
                }
            }

            return result;
        }

        /// <summary>
        /// Groups founders by the four kinds in the reply: Russian legal entities, foreign legal
        /// entities, individuals and unit funds. Each list is created only when its section exists,
        /// so an entity with only individual founders has the other three lists null. Shares of
        /// every kind go through GetFounderShare.
        /// </summary>
        private static FoundersInfo GetFounders(ДокументСвЮЛСвУчредит foundersDoc)
        {
            var foundersInfo = new FoundersInfo();

            if (foundersDoc.УчрЮЛРос != null)
            {
                foundersInfo.RussianLegalPersonFunders = new List<LegalPersonFunder>();
                foreach (var documentFunder in foundersDoc.УчрЮЛРос)
                {
                    var funder = new LegalPersonFunder() { Name = documentFunder.НаимЮЛПолн, Inn = documentFunder.ИННЮЛ, Ogrn = documentFunder.ОГРН };
                    if (documentFunder.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(documentFunder.ДоляУстКап);
                    }

                    foundersInfo.RussianLegalPersonFunders.Add(funder);
                }
            }

            // Foreign founders keep name and ИНН but no ОГРН. Their registration abroad is copied
            // only when СвРегИн exists.
            if (foundersDoc.УчрЮЛИн != null)
            {
                foundersInfo.ForeignLegalPersonFunders = new List<ForeignLegalPersonFunder>();
                foreach (var documentFunder in foundersDoc.УчрЮЛИн)
                {
                    var funder = new ForeignLegalPersonFunder() { Name = documentFunder.НаимЮЛПолн, Inn = documentFunder.ИННЮЛ };
                    if (documentFunder.СвРегИн != null)
                    {
                        funder.Registration = new ForeignRegistrationPerson()
                        {
                            CountryCode = documentFunder.СвРегИн.ОКСМ,
                            Country = documentFunder.СвРегИн.НаимСтран,
                            Address = documentFunder.СвРегИн.АдрСтр,
                            Number = documentFunder.СвРегИн.РегНомер,
                            Date = documentFunder.СвРегИн.ДатаРег,
                            RegistratorName = documentFunder.СвРегИн.НаимРегОрг
                        };
                    }

                    if (documentFunder.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(documentFunder.ДоляУстКап);
                    }

                    foundersInfo.ForeignLegalPersonFunders.Add(funder);
                }
            }

            // Individual founders may carry a Russian address, a foreign address or both, an
            // identity document, and an optional person managing an inheritance with their own
            // addresses and document.
            if (foundersDoc.УчрФЛ != null)
            {
                foundersInfo.IndividualPersonFunders = new List<IndividualPersonFunder>();
                foreach (var documentFunder in foundersDoc.УчрФЛ)
                {
                    var funder = new IndividualPersonFunder() { Inn = documentFunder.ИННФЛ };
                    if (documentFunder.ФИО != null)
                    {
                        funder.FirstName = documentFunder.ФИО.Имя;
                        funder.MiddleName = documentFunder.ФИО.Отчество;
                        funder.LastName = documentFunder.ФИО.Фамилия;
                    }

                    if (documentFunder.УдЛичнФЛ != null)
                    {
                        funder.IdentificationCard = GetIdentificationCardIndividualPerson(documentFunder.УдЛичнФЛ);
                    }

                    if (documentFunder.АдрМЖРФ != null)
                    {
                        funder.Address = GetAddress(documentFunder.АдрМЖРФ);
                    }

                    if (documentFunder.АдрМЖИн != null)
                    {
                        funder.ForeignAddress = new ForeignAddress()
                        {
                            CountryCode = documentFunder.АдрМЖИн.ОКСМ,
                            Country = documentFunder.АдрМЖИн.НаимСтран,
                            Address = documentFunder.АдрМЖИн.АдрИн
                        };
                    }

                    // The inheritance manager keeps ИНН and the opening date of the inheritance.
                    // Each address and the identity document are added only when present.
                    if (documentFunder.ЛицоУпрНасл != null)
                    {
                        funder.Successor = new IndividualPersonFunderSuccessor()
                        {
                            Inn = documentFunder.ЛицоУпрНасл.ИННФЛ,
                            SuccesionOpenDate = documentFunder.ЛицоУпрНасл.ДатаОткрНасл
                        };

                        if (documentFunder.ЛицоУпрНасл.АдресМЖРФ != null)
                        {
                            funder.Successor.Address = GetAddress(documentFunder.ЛицоУпрНасл.АдресМЖРФ);
                        }

                        if (documentFunder.ЛицоУпрНасл.АдрМЖИн != null)
                        {
                            funder.Successor.ForeignAddress = new ForeignAddress()
                            {
                                CountryCode = documentFunder.ЛицоУпрНасл.АдрМЖИн.ОКСМ,
                                Country = documentFunder.ЛицоУпрНасл.АдрМЖИн.НаимСтран,
                                Address = documentFunder.ЛицоУпрНасл.АдрМЖИн.АдрИн
                            };
                        }

                        if (documentFunder.ЛицоУпрНасл.УдЛичнФЛ != null)
                        {
                            funder.Successor.IdentificationCard = GetIdentificationCardIndividualPerson(documentFunder.ЛицоУпрНасл.УдЛичнФЛ);
                        }
                    }

                    if (documentFunder.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(documentFunder.ДоляУстКап);
                    }

                    foundersInfo.IndividualPersonFunders.Add(funder);
                }
            }

            // Unit-fund founders keep the fund name, and the managing company's name, ИНН and ОГРН
            // when СвУпрКомпДовер is present.
            if (foundersDoc.УчрВлПИФ != null)
            {
                foundersInfo.UnitFundFunders = new List<UnitFundFunder>();
                foreach (var documentFunder in foundersDoc.УчрВлПИФ)
                {
                    var funder = new UnitFundFunder() { Name = documentFunder.НаимПИФ };
                    if (documentFunder.СвУпрКомпДовер != null)
                    {
                        funder.LawLegalPerson = new ShortLegalPerson()
                        {
                            Name = documentFunder.СвУпрКомпДовер.НаимЮЛПолн,
                            Inn = documentFunder.СвУпрКомпДовер.ИННЮЛ,
                            Ogrn = documentFunder.СвУпрКомпДовер.ОГРН
                        };
                    }

                    if (documentFunder.ДоляУстКап != null)
                    {
                        funder.LegalCapitalShare = GetFounderShare(documentFunder.ДоляУстКап);
                    }

                    foundersInfo.UnitFundFunders.Add(funder);
                }
            }

            return foundersInfo;
        }

        /// <summary>
        /// Pledge is true only when ПрЗалог is Item1. Any other value reads as not pledged.
        /// </summary>
        private static CapitalShare GetFounderShare(ДоляУстКапТип shareDoc)
        {
            return new CapitalShare()
                       {
                           NominalCost = shareDoc.НоминСтоим,
                           Pledge = shareDoc.ПрЗалог == ДоляУстКапТипПрЗалог.Item1
                       };
        }

        /// <summary>
        /// Each known capital kind maps to one model value. Anything else returns Undefined instead
        /// of throwing, so an unexpected kind in the reply does not stop the mapping.
        /// </summary>
        private static LegalCapitalType GetLegalCapitalType(ДокументСвЮЛСвУстКапНаимВидКап type)
        {
            switch(type)
            {
                case ДокументСвЮЛСвУстКапНаимВидКап.Паевойфонд: 
                    return LegalCapitalType.UnitTrust;
                case ДокументСвЮЛСвУстКапНаимВидКап.Паевыевзносы: 
                    return LegalCapitalType.UnitTrustContributions;
                case ДокументСвЮЛСвУстКапНаимВидКап.Уставныйкапитал: 
                    return LegalCapitalType.LegalCapital;
                case ДокументСвЮЛСвУстКапНаимВидКап.Складочныйкапитал: 
                    return LegalCapitalType.SummaryFund;
                case ДокументСвЮЛСвУстКапНаимВидКап.Уставнойфонд: 
                    return LegalCapitalType.LegalFund;
                default: 
                    return LegalCapitalType.Undefined;
            }
        }

        /// <summary>
        /// Unlike GetManagePerson, an empty СведДолжнФЛ gives an empty list rather than null. Only
        /// the names, ИННФЛ and НаимДолжн are copied, and managing companies are ignored.
        /// </summary>
        private static ManagePersonInfo GetManagePersons(ДокументСвЮЛСвУправлДеят managePerson)
        {
            var postPersons = new ManagePersonInfo();
            if (managePerson.СведДолжнФЛ != null)
            {
                postPersons.PostIndividualPersons = new List<PostIndividualPerson>();
                PostIndividualPerson postPerson;
                foreach (var documentPostPerson in managePerson.СведДолжнФЛ)
                {
                    postPerson = new PostIndividualPerson();
                    postPerson.FirstName = documentPostPerson.ФИО.Имя;
                    postPerson.MiddleName = documentPostPerson.ФИО.Отчество;
                    postPerson.LastName = documentPostPerson.ФИО.Фамилия;
                    postPerson.Inn = documentPostPerson.ИННФЛ;
                    postPerson.PostName = documentPostPerson.НаимДолжн;

                    postPersons.PostIndividualPersons.Add(postPerson);
                }
            }

            return postPersons;
        }

        /// <summary>
        /// Maps a full sole-trader extract. The core identifiers and CreateDate from ДатаВып go in
        /// the initializer. Each optional section after that is tested and mapped on its own, so a
        /// missing section leaves only its own properties null.
        /// </summary>
        private static FullPersonResponseResult GetFullIndividualPerson(ДокументСвИП response)
        {
            var result = new FullPersonResponseResult
                {
                    FullIndividualPerson = new FullIndividualPerson()
                        {
                            CreateDate = response.ДатаВып,
                            Inn = response.ИННФЛ,
                            Ogrn = response.ОГРНИП,
                            Type = response.КодВидИП == ДокументСвИПКодВидИП.Item1 ? IndividualPersonType.Individual : IndividualPersonType.LegalPersonIndividual
                        }
                };

            // Cyrillic and Latin names are separate optional blocks, so either set of three name
            // properties can be filled without the other.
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

                // Only Item1 maps to Male. Any other value of Пол becomes Female.
                result.FullIndividualPerson.Gender = response.СвФЛ.Пол == ДокументСвИПСвФЛПол.Item1 ? GenderType.Male : GenderType.Female; 

                if (response.СвФЛ.СвРожд != null)
                {
                    result.FullIndividualPerson.BirthDay = response.СвФЛ.СвРожд.ДатаРожд;
                    result.FullIndividualPerson.BirthPlace = response.СвФЛ.СвРожд.МестоРожд;
                }
            }

            if (response.СвГражд != null)
            {
                result.FullIndividualPerson.Citizenship = GetCitizenship(response.СвГражд);
            }

            // Both the residence wrapper and its Russian address must be present. Otherwise
            // Address stays null.
            if (response.СвАдрМЖ != null && response.СвАдрМЖ.АдресРФ != null)
            {
                result.FullIndividualPerson.Address = GetAddress(response.СвАдрМЖ.АдресРФ);
            }

            // The identity document is nested one level deep, so both the wrapper and the inner
            // УдЛичнФЛ are tested.
            if (response.СвУдЛичнФЛ != null && response.СвУдЛичнФЛ.УдЛичнФЛ != null)
            {
                result.FullIndividualPerson.IndentificationCard = GetIdentificationCardIndividualPerson(response.СвУдЛичнФЛ.УдЛичнФЛ);
            }

            // The end date comes from СрокДействДок, and the document itself is mapped through the
            // matching GetIdentificationCardIndividualPerson overload.
            if (response.СвПравЖитРФ != null)
            {
                result.FullIndividualPerson.PermanentResidenceDocument = new PermanentResidenceDocument()
                {
                    EndDate = response.СвПравЖитРФ.СрокДействДок
                };

                result.FullIndividualPerson.PermanentResidenceDocument.IdentificationCard = GetIdentificationCardIndividualPerson(response.СвПравЖитРФ.ДокПравЖитРФ);
            }

            if (response.СвОКВЭД != null)
            {
                // Same projection as for legal entities: Primary is true only for Item1, and
                // ToList fixes the list at once.
                result.FullIndividualPerson.OkvedItems = response.СвОКВЭД.Select(item =>
                {
                       return new Okved()
                       {
                           Primary = item.ПрОснДоп == ДокументСвИПСвОКВЭДПрОснДоп.Item1,
                           Code = item.КодОКВЭД
                       };
                }).ToList();
            }

            // StatusDate comes from the outer СвСтатус_РО but is written only when the inner
            // СвСтатус is present, so a reply with a date and no status leaves StatusDate unset.
            if (response.СвСтатус_РО != null)
            {
                if (response.СвСтатус_РО.СвСтатус != null)
                {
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
                result.FullIndividualPerson.IPRegistration = new IPRegistration()
                {
                    Date = response.СвРегИП.ДатаРег,
                    Number = response.СвРегИП.РегНом,
                    Registrator = response.СвРегИП.НаимРО
                };
            }

            // Each linked organisation, the farm in СвКФХ and the new entity in СвНовЮЛ, is
            // reduced to name, ИНН and ОГРН.
            if (response.СвКФХ != null)
            {
                result.FullIndividualPerson.KFH = new ShortLegalPerson()
                {
                    Name = response.СвКФХ.НаимЮЛПолн,
                    Inn = response.СвКФХ.ИНН,
                    Ogrn = response.СвКФХ.ОГРН
                };
            }

            if (response.СвНовЮЛ != null)
            {
                result.FullIndividualPerson.Cooperative = new ShortLegalPerson()
                {
                    Name = response.СвНовЮЛ.НаимЮЛПолн,
                    Inn = response.СвНовЮЛ.ИНН,
                    Ogrn = response.СвНовЮЛ.ОГРН
                };
            }

            if (response.СвУчетНО != null)
            {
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
                result.FullIndividualPerson.EgripActiveRecords = GetEgripActiveRecords(response.СвЗапДейств); 
            }

            if (response.СвЗапНеДейств != null)
            {
                result.FullIndividualPerson.EgripDeactiveRecords = GetEgripDeactiveRecords(response.СвЗапНеДейств);
            }

            return result;
        }

        /// <summary>
        /// ВидГражд values other than Item1, Item2 and Item3 match no case and leave Type at its
        /// default value. The country code and name are always copied.
        /// </summary>
        private static Citizenship GetCitizenship(ДокументСвИПСвГражд citizenship)
        {
            var result = new Citizenship();
            result.CountryCode = citizenship.ОКСМ;
            result.Country = citizenship.НаимСтран;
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
        /// Sole-trader version of the active-record mapper. It differs only in reading ГРНИП
        /// instead of ГРН as the record number.
        /// </summary>
        private static List<ActiveRecord> GetEgripActiveRecords(ДокументСвИПСвЗапДейств[] records)
        {
            var recordsResult = new List<ActiveRecord>();
            ActiveRecord record;
            foreach (var documentRecord in records)
            {
                record = new ActiveRecord();
                record.EgrRecordDate = documentRecord.ДатаЗап;
                record.EgrRecordNumber = documentRecord.ГРНИП;
                if (documentRecord.ВидЗап != null)
                {
                    record.TypeCode = documentRecord.ВидЗап.КодСПВЗ;
                    record.TypeName = documentRecord.ВидЗап.НаимВидЗап;
                }

                if (documentRecord.СвРегОрг != null)
                {
                    record.RegistratorCode = documentRecord.СвРегОрг.КодНО;
                    record.RegistratorName = documentRecord.СвРегОрг.НаимНО;
                }

                if (documentRecord.СвСвид != null)
                {
                    record.Certificates = new List<Certificate>();
                    foreach (var documentCertificate in documentRecord.СвСвид)
                    {
                        record.Certificates.Add(new Certificate() { CertificateNumber = documentCertificate.Номер, CertificateSeries = documentCertificate.Серия });
                    }
                }

                recordsResult.Add(record);
            }

            return recordsResult;
        }

        /// <summary>
        /// Sole-trader version of the deactivated-record mapper, reading ГРНИП for each pair in
        /// СвПризнНед.
        /// </summary>
        private static List<DeactiveRecord> GetEgripDeactiveRecords(ДокументСвИПСвЗапНеДейств[] records)
        {
            var result = new List<DeactiveRecord>();
            DeactiveRecord record;
            foreach (var documentRecord in records)
            {
                record = new DeactiveRecord();
                if (documentRecord.ВидЗап != null)
                {
                    record.TypeCode = documentRecord.ВидЗап.КодСПВЗ;
                    record.TypeName = documentRecord.ВидЗап.НаимВидЗап;
                }

                if (documentRecord.СвРегОрг != null)
                {
                    record.RegistratorCode = documentRecord.СвРегОрг.КодНО;
                    record.RegistratorName = documentRecord.СвРегОрг.НаимНО;
                }

                if (documentRecord.СвПризнНед != null)
                {
                    record.DeactiveRecordInfo = new List<GrnRecordInfo>();
                    foreach (var documentInfo in documentRecord.СвПризнНед)
                    {
                        record.DeactiveRecordInfo.Add(new GrnRecordInfo() { GrnDate = documentInfo.ДатаЗап, GrnNumber = documentInfo.ГРНИП });
                    }
                }

                result.Add(record);
            }

            return result;
        }

        /// <summary>
        /// Builds a new client on every call, and the callers dispose it through using. Both size
        /// limits are int.MaxValue / 128: 2147483647 / 128 truncates to 16777215 bytes, just under
        /// 16 MiB.
        /// </summary>
        private FNSPubEGRServicePortClient GetServiceClient()
        {
            var clientSettings = new ServiceClientSettings
            {
                MaxBufferSize = int.MaxValue / 128,
                MaxReceivedMessageSize = int.MaxValue / 128
            };

            return GetServiceClient<FNSPubEGRServicePortClient, FNSPubEGRServicePort>(clientSettings);
        }
  
        /// <summary>
        /// Maps a service processing code, taken from a fault's detail, onto the result status.
        /// Codes 01 and 53 mean "no data" (CompletedNegative). Code 51 is Accepted and 52 is NotReady,
        /// which is the normal "try again later" answer when collecting a full extract. Codes 82 to
        /// 88 become Error results that the caller can read. Code 81, code 99 and any unlisted code
        /// throw instead of returning.
        /// </summary>
        private static void FillMethodResultByErrorCode(IMethodResult result, string errorCode)
        {
            // The match is an exact string comparison, so "1" or "01 " would fall to the default
            // branch and throw. The result is filled in place through IMethodResult, so one
            // mapping serves both full result types.
            switch(errorCode)
            {
                case "01":
                    result.MethodResultDescription = "Запрашиваемые сведения не найдены";
                    result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                    return;
                case "51":
                    result.MethodResultDescription = "Запрос принят в обработку";
                    result.MethodResultStatus = MethodResultStatusType.Accepted;
                    return;
                case "52":
                    result.MethodResultDescription = "Ответ не готов";
                    result.MethodResultStatus = MethodResultStatusType.NotReady;
                    return;
                case "53":
                    result.MethodResultDescription = "Сведения не могут быть предоставлены в электронном виде";
                    result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                    return;
                case "81":
                    throw new ApplicationException("Несовпадение сигнатур цифровой подписи");
                case "82":
                    result.MethodResultDescription = "Ошибка форматно-логического контроля";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "83":
                    result.MethodResultDescription = "Отсутствует запрос с указанным идентификатором запроса  и видом запрошенных сведений от данного органа";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "84":
                    result.MethodResultDescription = "СКП выдан УЦ, не входящим в сеть доверия ФНС России, или срок действия СКП истек, или СКП отозван";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "85":
                    result.MethodResultDescription = "Неверный OID в СКП ";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "86":
                    result.MethodResultDescription = "Не совпадают реквизиты запроса и СКП";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "87":
                    result.MethodResultDescription = "Обмен сведениями с обратившимся государственным органом не согласован";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "88":
                    result.MethodResultDescription = "Неуникальный идентификатор запроса";
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    return;
                case "99":
                    throw new ApplicationException("Системная ошибка");
                default:
                    throw new ApplicationException("Неизвестный код ответа.");
            }
        }

        /// <summary>
        /// Turns a register address into the model Address. Each named part is stored as its type
        /// and name joined by a space. string.Format renders a null argument as an empty string, so
        /// a null ТипГород with НаимГород "X" gives " X" with a leading space. Parts absent from
        /// the reply stay null, and Дом, Корпус and Кварт are copied as they are.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып address)
        {
            var result = new Address()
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
        /// Same mapping as the other GetAddress overloads, for the generated type АдрРФТипВып1. The
        /// four bodies match, so a change to one should be made in all four.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып1 address)
        {
            var result = new Address()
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
        /// Overload for АдрРФТипВып2 with the identical space-joined formatting and null handling.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып2 address)
        {
            var result = new Address()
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
        /// Overload for АдрРФТипВып3. The same leading-space result occurs when a type part is
        /// null.
        /// </summary>
        private static Address GetAddress(АдрРФТипВып3 address)
        {
            var result = new Address()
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
        /// Copies every identity-document field directly. A null card is not checked here, so
        /// callers test it first.
        /// </summary>
        private static IdentificationCard GetIdentificationCardIndividualPerson(УдЛичнТипР card)
        {
            return new IdentificationCard()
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
        /// Same field mapping for the generated type УдЛичнТипР1.
        /// </summary>
        private static IdentificationCard GetIdentificationCardIndividualPerson(УдЛичнТипР1 card)
        {
            return new IdentificationCard()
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
        /// Short legal-entity variant: only the registration dates and the tax authority are kept.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументОтветСвЮЛСведУчетНО registration)
        {
            var result = new TaxRegistration();
            result.RegistrationDate = registration.ДатаПостУч;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }

            return result;
        }

        /// <summary>
        /// Only this full legal-entity variant copies ИНН and КПП into TaxRegistration. The other
        /// three overloads leave them unset.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументСвЮЛСвУчетНО registration)
        {
            var result = new TaxRegistration();
            result.Inn = registration.ИНН;
            result.Kpp = registration.КПП;
            result.RegistrationDate = registration.ДатаПостУч;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }

            return result;
        }

        /// <summary>
        /// Short sole-trader variant, with dates and the tax authority only.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументОтветСвИПСведУчетНО registration)
        {
            var result = new TaxRegistration();
            result.RegistrationDate = registration.ДатаПостУч;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }

            return result;
        }

        /// <summary>
        /// Full sole-trader variant. Like the short ones, it does not copy ИНН or КПП.
        /// </summary>
        private static TaxRegistration GetTaxRegistration(ДокументСвИПСвУчетНО registration)
        {
            var result = new TaxRegistration();
            result.RegistrationDate = registration.ДатаПостУч;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвНО != null)
            {
                result.RegistratorCode = registration.СвНО.КодНО;
                result.RegistratorName = registration.СвНО.НаимНО;
            }

            return result;
        }

        /// <summary>
        /// Copies the ПФ registration number and dates. The ПФ office code and name are added only
        /// when СвОргПФ exists.
        /// </summary>
        private static PFRegistration GetPFRegistration(ДокументСвЮЛСвРегПФ registration)
        {
            var result = new PFRegistration();
            result.Number = registration.РегНомПФ;
            result.RegistrationDate = registration.ДатаРег;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвОргПФ != null)
            {
                result.RegistratorCode = registration.СвОргПФ.КодПФ;
                result.RegistratorName = registration.СвОргПФ.НаимПФ;
            }

            return result;
        }

        /// <summary>
        /// Sole-trader twin of the legal-entity ПФ mapper, field for field.
        /// </summary>
        private static PFRegistration GetPFRegistration(ДокументСвИПСвРегПФ registration)
        {
            var result = new PFRegistration();
            result.Number = registration.РегНомПФ;
            result.RegistrationDate = registration.ДатаРег;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвОргПФ != null)
            {
                result.RegistratorCode = registration.СвОргПФ.КодПФ;
                result.RegistratorName = registration.СвОргПФ.НаимПФ;
            }

            return result;
        }

        /// <summary>
        /// Copies the ФСС registration number and dates, plus the office code and name when
        /// СвОргФСС is present.
        /// </summary>
        private static FSSRegistration GetFSSRegistration(ДокументСвЮЛСвРегФСС registration)
        {
            var result = new FSSRegistration();
            result.Number = registration.РегНомФСС;
            result.RegistrationDate = registration.ДатаРег;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвОргФСС != null)
            {
                result.RegistratorCode = registration.СвОргФСС.КодФСС;
                result.RegistratorName = registration.СвОргФСС.НаимФСС;
            }

            return result;
        }

        /// <summary>
        /// Sole-trader twin of the legal-entity ФСС mapper.
        /// </summary>
        private static FSSRegistration GetFSSRegistration(ДокументСвИПСвРегФСС registration)
        {
            var result = new FSSRegistration();
            result.Number = registration.РегНомФСС;
            result.RegistrationDate = registration.ДатаРег;
            result.RegistrationEndDate = registration.ДатаСнУч;

            if (registration.СвОргФСС != null)
            {
                result.RegistratorCode = registration.СвОргФСС.КодФСС;
                result.RegistratorName = registration.СвОргФСС.НаимФСС;
            }

            return result;
        }

        /// <summary>
        /// Maps licences in reply order. The НаимЛицВидДеят and МестоДейстЛиц arrays are copied
        /// into new lists, so later edits to the model lists do not change the reply arrays. Each
        /// list stays null when its array is absent.
        /// </summary>
        private static List<License> GetLicenses(ДокументСвЮЛСвЛицензия[] licenses)
        {
            var result = new List<License>();
            License license;
            foreach(var documentLicense in licenses)
            {
               license = new License()
                            {
                                Number = documentLicense.НомЛиц,
                                Series = documentLicense.СерЛиц,
                                Date = documentLicense.ДатаНачЛиц,
                                Type = documentLicense.ВидЛиц,
                                StartDate = documentLicense.ДатаНачДейств,
                                EndDate = documentLicense.ДатаОкончЛиц,
                                LicensingAuthority = documentLicense.ЛицОргВыдЛиц
                            };

               if (documentLicense.НаимЛицВидДеят != null)
               {
                   license.WorkType = new List<string>(documentLicense.НаимЛицВидДеят);
               }

               if (documentLicense.МестоДейстЛиц != null)
               {
                   license.WorkAddress = new List<string>(documentLicense.МестоДейстЛиц);
               }

               // The suspension date and authority are filled only when СвПриостЛиц exists.
               // Otherwise both stay at their defaults.
               if (documentLicense.СвПриостЛиц != null)
               {
                   license.SuspendDate = documentLicense.СвПриостЛиц.ДатаПриостЛиц;
                   license.SuspendLicensingAuthority = documentLicense.СвПриостЛиц.ЛицОргПриостЛиц;
               }

               result.Add(license);
            }

            return result;
        }

        /// <summary>
        /// Sole-trader licence mapper, identical to the legal-entity one apart from the input type.
        /// </summary>
        private static List<License> GetLicenses(ДокументСвИПСвЛицензия[] licenses)
        {
            var result = new List<License>();
            License license;
            foreach (var documentLicense in licenses)
            {
                license = new License()
                {
                    Number = documentLicense.НомЛиц,
                    Series = documentLicense.СерЛиц,
                    Date = documentLicense.ДатаНачЛиц,
                    Type = documentLicense.ВидЛиц,
                    StartDate = documentLicense.ДатаНачДейств,
                    EndDate = documentLicense.ДатаОкончЛиц,
                    LicensingAuthority = documentLicense.ЛицОргВыдЛиц
                };

                if (documentLicense.НаимЛицВидДеят != null)
                {
                    license.WorkType = new List<string>(documentLicense.НаимЛицВидДеят);
                }

                if (documentLicense.МестоДейстЛиц != null)
                {
                    license.WorkAddress = new List<string>(documentLicense.МестоДейстЛиц);
                }

                if (documentLicense.СвПриостЛиц != null)
                {
                    license.SuspendDate = documentLicense.СвПриостЛиц.ДатаПриостЛиц;
                    license.SuspendLicensingAuthority = documentLicense.СвПриостЛиц.ЛицОргПриостЛиц;
                }

                result.Add(license);
            }

            return result;
        }
    }
}
