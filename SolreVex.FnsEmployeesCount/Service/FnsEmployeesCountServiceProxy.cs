using System;
using System.ServiceModel;

using SolreVex.Common.Service.Realization;

using SolreVex.Common.Service.Entities;

using SolreVex.FnsEmployeesCount.Entities;
using SolreVex.FnsEmployeesCount.FnsEmployeesCountService;

namespace SolreVex.FnsEmployeesCount.Service {
    /// <summary>
    /// Client for the two-step headcount exchange: SendEmployeesCountRequest returns a request id,
    /// and GetEmployeesCountResponse is then polled with that id until the status is no longer
    /// NotReady.
    /// </summary>
    public class FnsEmployeesCountServiceProxy : ServiceProxyBase {
        /// <summary>
        /// This setting is process-wide through ServicePointManager, so it turns off the "Expect:
        /// 100-continue" handshake for every HTTP request in the application domain, not just for
        /// this proxy.
        /// </summary>
        public FnsEmployeesCountServiceProxy(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters) { System.Net.ServicePointManager.Expect100Continue = false; }

        /// <summary>
        /// Отправка запроса о Запрос среднесписочной численности сотрудников.
        /// </summary>
        /// <param name="requestParameters">параметры запроса</param>
        /// <returns>результат отправки запроса о среднесписочном числе сотрудников</returns>
        public EmployeesCountMethodRequestResult SendEmployeesCountRequest(EmployeesCountMethodRequestParameters requestParameters) {

            // создаем структуру запроса
            sendRequestType request = new sendRequestType() {
                Message = this.GetMessage(), // добавляем в запрос служебную информацию

                MessageData = new sendRequestTypeMessageData() {
                    AppData = new sendRequestTypeMessageDataAppData() {
                        //в зависимости от типа лица, делаем разное заполнение полей
                        Документ = new Документ() {
                            Item = requestParameters.Inn,
                            ItemElementName = requestParameters.PersonType == PersonType.Individual ? ItemChoiceType.ИННФЛ : ItemChoiceType.ИННЮЛ
                        }
                    }
                }
            };

            sendRequestResponseType response;
            try {
                // A new client is created for each call and disposed at the end of the using
                // block, so no channel is kept between the send and the later polling.
                using (FNSSRCHISWSPortClient serviceClient = GetServiceClient()) {
                    response = serviceClient.sendRequest(request);
                }
            } catch (FaultException ex) {
                // Service faults and transport failures are both wrapped in ApplicationException
                // with the same text, so callers only need to catch that type and read
                // InnerException for details.
                throw new ApplicationException(string.Format("Возникла проблема при попытке получить ответ от сервиса на операцию \"Запрос среднесписочной численности сотрудников\". Ошибка: {0}.",
                    ex.Message), ex);
            } catch (Exception ex) {
                throw new ApplicationException(string.Format("Возникла проблема при попытке получить ответ от сервиса на операцию \"Запрос среднесписочной численности сотрудников\". Ошибка: {0}.",
                    ex.Message), ex);
            }

            // A response without MessageData, AppData or a document item cannot be classified, so
            // it is reported as an exception rather than as a status.
            if (response.MessageData == null || response.MessageData.AppData == null || response.MessageData.AppData.Документ.Item == null) {
                throw new ApplicationException("Некорректный ответ сервиса.");
            }

            EmployeesCountMethodRequestResult result = new EmployeesCountMethodRequestResult();

            //Пробуем преобразовать в ошибку сервиса
            if (response.MessageData.AppData.Документ.Item is ДокументСведОбраб) {
                ДокументСведОбраб obr = response.MessageData.AppData.Документ.Item as ДокументСведОбраб;

                // In the send-request schema, 99 is the only processing code, so any other value
                // falls into the generic unknown-error branch.
                if (obr.КодОбр == ДокументСведОбрабКодОбр.Item99) {
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    result.MethodResultDescription = string.Format("Код: {0}. Ошибка: {1}", "99", "Системная ошибка.");
                } else {
                    result.MethodResultStatus = MethodResultStatusType.Error;
                    result.MethodResultDescription = string.Format("Код: {0}. Ошибка: {1}", (int)obr.КодОбр, "Неизвестная ошибка.");
                }
            } else if (response.MessageData.AppData.Документ.Item is string) {//строку выдает только при успешных запросах
                result.MethodResultStatus = MethodResultStatusType.Accepted;
                result.RequestId = response.MessageData.AppData.Документ.Item as string;
            } else {
                // Any other item type means the schema and the service disagree, so it fails
                // loudly instead of returning an empty result.
                throw new ApplicationException("Неизвестный тип ответа.");
            }

            return result;
        }

        /// <summary>
        /// Отправка запроса о Получение ответа на запрос среднесписочной численности сотрудников.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса, использованный при передаче запроса через SendEmployeesCountRequest</param>
        /// <returns>результат Получения ответа о среднесписочной численности сотрудников</returns>
        public EmployeesCountMethodResponseResult GetEmployeesCountResponse(string requestId) {

            // создаем структуру запроса
            getResponseType request = new getResponseType() {
                Message = this.GetMessage(), // добавляем в запрос служебную информацию

                MessageData = new getResponseTypeMessageData() {
                    AppData = new getResponseTypeMessageDataAppData() {
                        Документ = new Документ2() {
                            ИдЗапросФ = requestId
                        }
                    }
                }
            };

            getResponseResponseType response;
            try {
                using (FNSSRCHISWSPortClient serviceClient = GetServiceClient()) {
                    response = serviceClient.getResponse(request);
                }
            } catch (FaultException ex) {
                throw new ApplicationException(string.Format("Возникла проблема при попытке получить ответ от сервиса на операцию \"Запрос среднесписочной численности сотрудников\". Ошибка: {0}.",
                    ex.Message), ex);
            } catch (Exception ex) {
                throw new ApplicationException(string.Format("Возникла проблема при попытке получить ответ от сервиса на операцию \"Запрос среднесписочной численности сотрудников\". Ошибка: {0}.",
                    ex.Message), ex);
            }

            if (response.MessageData == null || response.MessageData.AppData == null || response.MessageData.AppData.Документ.Item == null) {
                throw new ApplicationException("Некорректный ответ сервиса.");
            }

            EmployeesCountMethodResponseResult result = new EmployeesCountMethodResponseResult();

            // A processing-info item carries a code instead of data. Mapping that code may set a
            // status or may throw.
            if (response.MessageData.AppData.Документ.Item is ДокументСведОбраб1) {
                ДокументСведОбраб1 obr = response.MessageData.AppData.Документ.Item as ДокументСведОбраб1;

                FillMethodResponseResultByErrorCode(result, obr.КодОбр);
            } else if (response.MessageData.AppData.Документ.Item is ДокументСрСписЧисл) {
                // Only this branch yields CompletedPositive, and SourceResponse is set only here.
                result.MethodResultStatus = MethodResultStatusType.CompletedPositive;
                result.SourceResponse = response.MessageData.AppData.Документ.Item as ДокументСрСписЧисл;
            } else {
                throw new ApplicationException("Неизвестный тип ответа.");
            }


            return result;
        }

        /// <summary>
        /// Заполнение результата запроса результатом по заранее назначенным кодам ответов.
        /// </summary>
        /// <param name="result">Предварительный результат который необходимо дополнить</param>
        /// <param name="errorCode">Код ошибки</param>
        private static void FillMethodResponseResultByErrorCode(IMethodResult result, ДокументСведОбрабКодОбр1 errorCode) {
            // Codes 01, 52 and 83 become statuses the caller can act on. Code 99 and any unknown
            // code throw instead, unlike sendRequest, where code 99 is returned as an Error
            // status.
            switch (errorCode) {
                case ДокументСведОбрабКодОбр1.Item01:

                    result.MethodResultStatus = MethodResultStatusType.CompletedNegative;
                    result.MethodResultDescription = "Cведения о налогоплательщике не найдены."; // обычное уведомление
                    break;

                case ДокументСведОбрабКодОбр1.Item52:

                    // No description is set here. The caller should repeat
                    // GetEmployeesCountResponse with the same id after a pause.
                    result.MethodResultStatus = MethodResultStatusType.NotReady;
                    // повтор запроса с указанным идентификатором через несколько минут
                    break;

                case ДокументСведОбрабКодОбр1.Item83:

                    result.MethodResultStatus = MethodResultStatusType.Error;
                    // This status means the id is unknown to the service, so polling again with
                    // the same id will not help.
                    result.MethodResultDescription = "Отсутствует запрос с указанным идентификатором запроса";
                    break;

                case ДокументСведОбрабКодОбр1.Item99:
                    throw new ApplicationException("Системная ошибка");

                default:
                    throw new ApplicationException("Неизвестный код ответа.");
            }
        }

        /// <summary>
        /// Формирует обязательные заголовки сообщения
        /// </summary>
        /// <returns></returns>
        private MessageType GetMessage() {
            // Date is the local send time from DateTime.Now and is fresh on every call.
            // Originator, Sender and Recipient are copied from the client parameters each time the
            // message is built.
            return new MessageType {
                ExchangeType = "3", // всегда данное значение выставляется при обращении к данной сепции сервиса
                Date = DateTime.Now,// время отправки сообщения (текущее)
                TypeCode = TypeCodeType.GSRV, // код типа взаимодействия (всегда GSRV) - определяет тип внешней системы, инициирующей операцию
                Originator = new orgExternalType { // блок с информацией об инициаторе операции
                    Code = this.SmevServiceClientParameters.Originator.Code, // код организации - инициатора операции
                    Name = this.SmevServiceClientParameters.Originator.Name // название организации - инициатора операции
                },
                Sender = new orgExternalType { // блок с информацией об отправителе сообщения
                    Code = this.SmevServiceClientParameters.Sender.Code, // код организации отправителя сообщения (не должен совпадать с кодом организации инициатора операции)
                    Name = this.SmevServiceClientParameters.Sender.Name // название организации отправителя сообщения (не должен совпадать с кодом организации инициатора операции)
                },
                Recipient = new orgExternalType { // блок с информацией о получателе сообщения
                    Code = this.SmevServiceClientParameters.Recipient.Code, // код организации - получателя сообщения
                    Name = this.SmevServiceClientParameters.Recipient.Name // название организации - получателя сообщения
                }
            };
        }
        private FNSSRCHISWSPortClient GetServiceClient() {
            // New settings are created on every call, so the client is built from defaults each
            // time.
            return GetServiceClient<FNSSRCHISWSPortClient, FNSSRCHISWSPort>(new ServiceClientSettings());
        }
    }
}
