/*
 * Builds SMEV-wrapped FNS requests for an individual's INN and maps each reply onto the program's
 * method result types. Each public method delegates to a private ThroughSmev method. That method
 * takes a header from GetSmevRequestData, fills a form 4.01 document, opens a fresh client for one
 * call, and checks the runtime type of the reply's Item to pick a status or throw
 * ApplicationException. Apart from the client parameters passed to the base, no state is kept
 * between calls.
 */
namespace SolreVex.FnsInnIp.Service
{
    using System;
    using System.Net;

    using SolreVex.Common.Service.Entities;
    using SolreVex.Common.Service.Fasade;
    using SolreVex.Common.Service.Realization;
    using SolreVex.FnsInnIp.Entities;
    using SolreVex.FnsInnIp.FnsInnService;
    using SolreVex.FnsInnIp.Models;

    /// <summary>
    /// Proxy класс для методов сервиса SolreVex.FnsInnIp.
    /// </summary>
    public class FnsInnIpServiceProxy : ServiceProxyBase
    {
        /// <summary>
        /// Конструктор класса SolreVex.FnsInnIp.Service.FnsInnIpServiceProxy. 
        /// </summary>
        public FnsInnIpServiceProxy(SmevServiceClientParameters smevServiceClientParameters)
            : base(smevServiceClientParameters)
        {
            // устанавливаем параметры
            System.Net.ServicePointManager.Expect100Continue = false;
        }

        /// <summary>
        /// Synchronous single lookup: the answer arrives in the reply to the same call, with no
        /// polling step.
        /// </summary>
        public SolreVex.FnsInnIp.Entities.SingleInnIpMethodResult GetIndividualPersonInn(LegalPerson requestSender, IndividualPerson requestedPerson)
        {
            return GetIndividualPersonInnThroughSmev(requestSender, requestedPerson);
        }

        /// <summary>
        /// Fetches the answer to an earlier group query by its package id; the result can be
        /// CompletedPositive, CompletedNegative (not found) or NotReady (not ready yet).
        /// </summary>
        public GroupInnIpMethodResponseResult ResponseGroupIndividualPersonInn(string requestId)
        {
            return ResponseGroupIndividualPersonInnThroughSmev(requestId);
        }

        #region Методы для работы с ФНС


        /// <summary>
        /// The reply's Item decides the result. Noreturn maps to CompletedNegative, a string is the
        /// INN and maps to CompletedPositive, and a null Item or any other type throws
        /// ApplicationException.
        /// </summary>
        SingleInnIpMethodResult GetIndividualPersonInnThroughSmev(LegalPerson requestSender, IndividualPerson requestedPerson)
        {
            // requestedPerson is dereferenced without a check, so a null person throws
            // NullReferenceException here.
            ДокументСвФЛ fl = new ДокументСвФЛ() { ДатаРожд = requestedPerson.BirthDay, МестоРожд = requestedPerson.BirthPlace, ФИО = new ФИОТип() { Имя = requestedPerson.FirstName, Отчество = requestedPerson.MiddleName, Фамилия = requestedPerson.LastName } };
            // The identity document is optional and is omitted from the request when
            // IndentificationCard is null.
            if (requestedPerson.IndentificationCard != null)
            {
                // Series and number are joined with one space. Series "4510" and Number "123456"
                // give "4510 123456", and a null Series gives " 123456".
                fl.УдЛичнФЛ = new ДокументСвФЛУдЛичнФЛ() { КодВидДок = requestedPerson.IndentificationCard.TypeCode, СерНомДок = requestedPerson.IndentificationCard.Series + " " + requestedPerson.IndentificationCard.Number, ДатаДок = requestedPerson.IndentificationCard.IssueDate, ВыдДок = requestedPerson.IndentificationCard.IssuePerson, КодВыдДок = requestedPerson.IndentificationCard.IssuePersonCode };
            }

            INNFL request = new INNFL();
            request.Message = GetSmevRequestData();
            request.MessageData = new INNFLMessageData();
            request.MessageData.AppData = new INNFLMessageDataAppData();
            request.MessageData.AppData.Документ = new Документ();
            // A new GUID on every call makes each query a separate request, even for the same
            // person.
            request.MessageData.AppData.Документ.ИдЗапрос = System.Guid.NewGuid().ToString();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм.Item401;
            // The sender organisation's name, INN and OGRN are copied unchecked; a null
            // requestSender throws.
            request.MessageData.AppData.Документ.СвЮЛ = new ДокументСвЮЛ() { НаимОрг = requestSender.Name, ИННЮЛ = requestSender.Inn, ОГРН = requestSender.Ogrn };
            request.MessageData.AppData.Документ.СвФЛ = fl;

            INNFL_Rs response;
            // The using block disposes the client right after the single call, so clients are
            // never reused.
            using (FNSINNSvc_24PortClient client = GetServiceClient())
            {
                response = client.queryINNFL(request);
            }

            // грузим данные
            if (response.MessageData.AppData.Item == null)
            {
                throw new ApplicationException(@"Incorrect service response");
            }

            SingleInnIpMethodResult result = new SingleInnIpMethodResult();
            // The type tests run in order. Only these two Item types are accepted, and anything
            // else reaches the throw below.
            if (response.MessageData.AppData.Item is INNFL_RsMessageDataAppDataNoreturn)
            {
                result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                result.MethodResultDescription = "Сведения об ИНН не найдены";
            }
            else if (response.MessageData.AppData.Item is string)
            {
                result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                result.Inn = response.MessageData.AppData.Item as string;
            }
            else
            {
                throw new ApplicationException("Неизвестный тип ответа");
            }

            return result;
        }

        /// <summary>
        /// Builds a form 4.01 request that carries only the package id, sends it through
        /// getINNFLGR, and turns the Noreturn code or the returned document into a result.
        /// </summary>
        GroupInnIpMethodResponseResult ResponseGroupIndividualPersonInnThroughSmev(string requestId)
        {
            ZPINNFLGR request = new ZPINNFLGR();
            request.Message = GetSmevRequestData();
            request.MessageData = new ZPINNFLGRMessageData();
            request.MessageData.AppData = new ZPINNFLGRMessageDataAppData();
            request.MessageData.AppData.Документ = new Документ2();
            request.MessageData.AppData.Документ.ВерсФорм = ДокументВерсФорм2.Item401;
            request.MessageData.AppData.Документ.ИдПакетЗапрос = requestId;
            OTINNFLGR response;
            using (FNSINNSvc_24PortClient client = GetServiceClient())
            {
                response = client.getINNFLGR(request);
            }

            // грузим данные
            if (response.MessageData.AppData.Item == null)
            {
                throw new ApplicationException(@"Incorrect service response");
            }


            GroupInnIpMethodResponseResult result = new GroupInnIpMethodResponseResult();
            if (response.MessageData.AppData.Item is OTINNFLGRMessageDataAppDataNoreturn)
            {
                OTINNFLGRMessageDataAppDataNoreturn noResult = response.MessageData.AppData.Item as OTINNFLGRMessageDataAppDataNoreturn;
                // The return codes are compared as exact strings. Only "91" and "92" are mapped,
                // and any other value, including null, throws.
                if (noResult.КодОбр == "91")
                {
                    //Сведения об ИНН не найдены
                    result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                    result.MethodResultDescription = "Сведения об ИНН не найдены";
                }
                else if (noResult.КодОбр == "92")
                {
                    //Ответ не готов
                    result.MethodResultStatus = MethodResultStatusType.NotReady;
                    result.MethodResultDescription = "Ответ не готов";
                }
                else
                {
                    throw new ApplicationException("Неизвестный код возврата.");
                }
            }
            else if (response.MessageData.AppData.Item is Документ3)
            {
                Документ3 document = response.MessageData.AppData.Item as Документ3;
                // The status is set before the empty check, but an empty answer still throws, so
                // the caller never sees that result.
                result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                if (document.Ответ.Length == 0)
                {
                    throw new ApplicationException("Ответ получен с пустым результатом");
                }

                // Only the first answer entry is read, and any further entries are ignored.
                result.Inn = document.Ответ[0].ИННФЛ;
            }
            else
            {
                throw new ApplicationException("Неизвестный тип ответа.");
            }

            return result;
        }



        /// <summary>
        /// Метод возвращает клиента к сервису 
        /// </summary>
        FNSINNSvc_24PortClient GetServiceClient()
        {
            // Each call passes a new, default ServiceClientSettings to the base's generic factory.
            return GetServiceClient<FNSINNSvc_24PortClient, FNSINNSvc_24Port>(new ServiceClientSettings());
        }

        /// <summary>
        /// Both operations share this header: the local current time, TypeCode GSRV and Status
        /// REQUEST. Originator, Recipient and Sender must all be set on
        /// SmevServiceClientParameters, or building the header throws NullReferenceException.
        /// </summary>
        MessageType GetSmevRequestData()
        {
            return new MessageType()
            {
                Date = DateTime.Now,
                TypeCode = TypeCodeType.GSRV,
                ExchangeType = @"3",
                Status = StatusType.REQUEST,
                Originator = new orgExternalType() { Code = this.SmevServiceClientParameters.Originator.Code, Name = SmevServiceClientParameters.Originator.Name },
                Recipient = new orgExternalType() { Code = this.SmevServiceClientParameters.Recipient.Code, Name = SmevServiceClientParameters.Recipient.Name },
                Sender = new orgExternalType() { Code = this.SmevServiceClientParameters.Sender.Code, Name = SmevServiceClientParameters.Sender.Name },
            };
        }

        #endregion
    }
}
