/*
 * Base class for SMEV service clients that builds a fully configured WCF client for a derived
 * proxy. GetServiceClient first picks the client certificate: from configuration when SignOnClient
 * is set, otherwise by thumbprint or from a dialog. It then builds a custom binding from GOST
 * asymmetric message security, a chain of wrapped message encoders and HTTP transport. One
 * SoapHistory instance per proxy is handed to the outermost encoder. After a call,
 * ProcessingResult reads that history's request and response messages into a MethodResult, so it
 * is only meaningful after a call made through a client built by the same proxy.
 */
using System;
using System.IO;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Xml;
using CryptoPro.Sharpei.ServiceModel;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Entities.Behaviors;
using SolreVex.Common.Service.Entities.Encoders;
using SolreVex.Common.Helpers;

namespace SolreVex.Common.Service.Realization
{
    /// <summary>
    /// Базовый класс для клиентов сервисов СМЭВ.
    /// </summary>
    public abstract class ServiceProxyBase
    {
        /// <summary>
        /// The soap history.
        /// </summary>
        public readonly SoapHistoryEntities SoapHistory;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="smevServiceClientParameters">
        /// Параметры сервиса СМЭВ.
        /// </param>
        protected ServiceProxyBase(SmevServiceClientParameters smevServiceClientParameters)
        {
            // Stored before any client is built, because every certificate lookup and binding
            // choice below reads these parameters.
            SmevServiceClientParameters = smevServiceClientParameters;
            // Created once per proxy, so all clients built by this instance and all results
            // processed by it share the same history object.
            SoapHistory = new SoapHistoryEntities();
        }

        /// <summary>
        /// Параметры сервиса СМЭВ.
        /// </summary>
        protected SmevServiceClientParameters SmevServiceClientParameters { get; private set; }

        /// <summary>
        /// Обработка результата вызова метода сервиса СМЭВ.
        /// </summary>
        /// <param name="result">
        /// Результат после обработки входящего xml сообщения СМЭВ.
        /// </param>
        public void ProcessingResult(MethodResult result)
        {
            // The history is attached to the result, but its Xml-ignore attribute keeps it out of
            // the serialized text below.
            result.SoapHistory = SoapHistory;

            // The outgoing request is decoded first, then the incoming response; both write into
            // the same result object.
            DecodeSoapXml.DecodeOutcominSoapXml(SoapHistory.RequestSoapMessage, result);
            DecodeSoapXml.DecodeIncominSoapXml(SoapHistory.ResponseSoapMessage, result);

            try
            {
                // Xml is marked XmlIgnore, so the string stored here holds every other
                // serializable property of the result but not itself.
                result.Xml = XmlSerialization.Serialize(result);
            }
            catch (Exception e)
            {
                // Only the original message text is carried into the new exception; the original
                // exception object is not attached.
                throw new ApplicationException(string.Format("Ошибка сериализации ответа: {0}", e.Message));
            }
        }

        /// <summary>
        /// Признак работы на тестовом сервере сервиса.
        /// </summary>
        protected bool IsTestSmev()
        {
            return SmevServiceClientParameters.IsSmevTest;
        }

        /// <summary>
        /// Получить клиент к настраимиваемому сервису СМЭВ
        /// </summary>
        /// <typeparam name="TClient">Тип клиента сервиса</typeparam>
        /// <typeparam name="TChannel">Тип канала сервиса</typeparam>
        protected TClient GetServiceClient<TClient, TChannel>() where TClient : ClientBase<TChannel> where TChannel : class
        {
            // A fresh settings object supplies the defaults: no specialist certificate, a SOAP 1.1
            // fallback, and 65536-byte buffers when sizes stay 0.
            var clientSettings = new ServiceClientSettings();

            return GetServiceClient<TClient, TChannel>(clientSettings);
            
        }

        /// <summary>
        /// Получить клиент к настраимиваемому сервису СМЭВ
        /// </summary>
        /// <typeparam name="TClient">Тип клиента сервиса</typeparam>
        /// <typeparam name="TChannel">Тип канала сервиса</typeparam>
        protected TClient GetServiceClient<TClient, TChannel>(ServiceClientSettings clientSettings) where TClient : ClientBase<TChannel> where TChannel : class
        {
            // In client-signing mode no dialog is shown; the certificate comes from the
            // application configuration instead.
            if (SmevServiceClientParameters.SignOnClient)
            {
                return GetServiceClientWithDefaultCertificate<TClient, TChannel>(clientSettings);
            }

            // An empty thumbprint opens the authority signature (ЭП-ОВ) dialog. Otherwise the
            // lookup runs in the CurrentUser store, because SignOnClient is false on this path.
            var clientCertificate = string.IsNullOrEmpty(SmevServiceClientParameters.ClientCertificateThumbprint) ? GetEpovCertificateByUserSelect() : GetCertificateByThumbprint(SmevServiceClientParameters.ClientCertificateThumbprint);

            // The specialist signature dialog only appears when the settings ask for a specialist
            // certificate.
            var clientSpecialistCertificate = clientSettings.HasSpecalistCertificate == false ? null : GetEpspCertificateByUserSelect();

            return GetServiceClient<TClient, TChannel>(clientSettings, clientCertificate, clientSpecialistCertificate);
        }

        /// <summary>
        /// Получение сертификата в локальном хранилище компьютера. 
        /// </summary>
        /// <returns>Cертификат</returns>
        protected X509Certificate2 GetCertificateForTemporarySign()
        {
            // The thumbprint is read from the appSettings key TemporaryCertificateThumbprint; a
            // missing key and an empty value are treated alike.
            var temporaryCertificateThumbprint = ConfigurationManager.AppSettings["TemporaryCertificateThumbprint"];

            if (string.IsNullOrEmpty(temporaryCertificateThumbprint))
            {
                throw new Exception("В конфиге сервиса СО не найден сертификат для подписи по-умолчанию.");
            }

            // The store searched depends on SignOnClient at call time. Reached through
            // GetServiceClientWithDefaultCertificate, that flag is true, so the LocalMachine store
            // is used.
            return GetCertificateByThumbprint(temporaryCertificateThumbprint);
        }

        /// <summary>
        /// Получить клиент к настраиваемому сервису СМЭВ
        /// </summary>
        /// <param name="clientSettings"></param>
        /// <typeparam name="TClient">Тип клиента сервиса</typeparam>
        /// <typeparam name="TChannel">Тип канала сервиса</typeparam>
        protected TClient GetServiceClientWithDefaultCertificate<TClient, TChannel>(ServiceClientSettings clientSettings) where TClient : ClientBase<TChannel> where TChannel : class
        {
            var clientCertificate = GetCertificateForTemporarySign();

            // The same configured certificate serves as both the client and the specialist
            // certificate when a specialist certificate is required.
            var clientSpecialistCertificate = clientSettings.HasSpecalistCertificate == false ? null : clientCertificate;

            return GetServiceClient<TClient, TChannel>(clientSettings, clientCertificate, clientSpecialistCertificate);
        }

        /// <summary>
        /// Получить клиент к настраиваемому сервису СМЭВ
        /// </summary>
        /// <param name="clientSpecialistCertificate">Сертификат специалиста</param>
        /// <param name="clientCertificate">Сертификат клиента</param>
        /// <param name="clientSettings"></param>
        /// <typeparam name="TClient">Тип клиента сервиса</typeparam>
        /// <typeparam name="TChannel">Тип канала сервиса</typeparam>
        protected TClient GetServiceClient<TClient, TChannel>(ServiceClientSettings clientSettings, X509Certificate2 clientCertificate, X509Certificate2 clientSpecialistCertificate)
            where TClient : ClientBase<TChannel> where TChannel : class
        {

            // The server certificate thumbprint is mandatory in every mode, since both the
            // endpoint identity and the service credential come from that certificate.
            var thumbprint = SmevServiceClientParameters.ServiceCertificateThumbprint;

            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ConfigurationErrorsException("Не задан отпечаток серверного сертификата.");
            }

            var serviceCertificate = GetCertificateByThumbprint(thumbprint);

            // The certificate's simple name (normally the CN) becomes the DNS identity that the
            // server must present.
            var serviceCertificateCommonName = serviceCertificate.GetNameInfo(X509NameType.SimpleName, false);

            if (string.IsNullOrEmpty(serviceCertificateCommonName)) throw new ApplicationException("Undefined server certificate common name.");

            // ServiceAddress is parsed as an absolute Uri, so a malformed or relative address
            // throws here, before any binding is built.
            var endPointAddress = new EndpointAddress(new Uri(SmevServiceClientParameters.ServiceAddress), EndpointIdentity.CreateDnsIdentity(serviceCertificateCommonName));

            // The client's X.509 token is always sent to the service, so the service can verify
            // the signature from the token carried in the message.
            var initiatorParameters = new X509SecurityTokenParameters(
                    X509KeyIdentifierClauseType.Any,
                    SecurityTokenInclusionMode.AlwaysToRecipient)
                    {
                        RequireDerivedKeys = false,
                        ReferenceStyle = SecurityTokenReferenceStyle.Internal
                    };


            // The service token is never sent in messages; the client relies on the default
            // service certificate set further below.
            var recipientParameters = new X509SecurityTokenParameters(
                    X509KeyIdentifierClauseType.Any,
                    SecurityTokenInclusionMode.Never)
                    {
                        RequireDerivedKeys = false,
                        ReferenceStyle = SecurityTokenReferenceStyle.Internal
                    };

            // The constructor takes recipient parameters first and initiator parameters second.
            // Swapping them would make the client send the wrong token.
            var asymmetricSecurityBindingElement = new AsymmetricSecurityBindingElement(recipientParameters, initiatorParameters)
                                                       {

                                /* SMEV specific settings. */
                                AllowSerializedSigningTokenOnReply = true,
                                DefaultAlgorithmSuite = GostAlgorithmSuite.BasicGostObsolete,
                                SecurityHeaderLayout = SecurityHeaderLayout.Lax,
                                MessageSecurityVersion = MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10,
                                IncludeTimestamp = false,
                            };

            // Replay detection is turned off on the client, in line with timestamps being omitted
            // by IncludeTimestamp = false above.
            asymmetricSecurityBindingElement.LocalClientSettings.DetectReplays = false;
            // The property is set through reflection; if the running framework lacks it, the
            // null-conditional call skips the assignment silently.
            typeof(SecurityBindingElement).GetProperty("EnableUnsecuredResponse")?.SetValue(asymmetricSecurityBindingElement, clientSettings.EnableUnsecuredResponse);


            // String content may reach 3276800 characters (100 × 32768), while arrays, reads and
            // name tables stay at 32768 and nesting at 64 levels.
            var textMessageEncodingBindingElement = new TextMessageEncodingBindingElement
                                                        {
                                                            ReaderQuotas = new XmlDictionaryReaderQuotas()
                                                                               {
                                                               MaxArrayLength = 32768,
                                                               MaxDepth = 64,
                                                               MaxStringContentLength = 3276800,
                                                               MaxBytesPerRead = 32768,
                                                               MaxNameTableCharCount = 32768
                                           }
                                                        };

            // The encoders are wrapped inside out. With ReplaceMessageRaw set and SignOnClient
            // true, the final chain is Base(ClientSign(Replace(SolreVex(Text)))).
            MessageEncodingBindingElement messageEncodingBindingElement = new SolreVexMessageEncodingBindingElement(textMessageEncodingBindingElement, true);

            if (!string.IsNullOrEmpty(SmevServiceClientParameters.ReplaceMessageRaw))
            {
                messageEncodingBindingElement = new ReplaceMessageEncodingBindingElement(messageEncodingBindingElement, SmevServiceClientParameters.ReplaceMessageRaw);
            }

            if (SmevServiceClientParameters.SignOnClient)
            {
                messageEncodingBindingElement = new ClientSignMessageEncodingBindingElement(messageEncodingBindingElement);
            }

            // The outermost encoder receives the proxy's SoapHistory. A null MessageVersion in the
            // settings falls back to SOAP 1.1.
            messageEncodingBindingElement = new BaseMessageEncodingBindingElement(messageEncodingBindingElement, SoapHistory)
            {
                MessageVersion = clientSettings.MessageVersion ?? MessageVersion.Soap11
            };


            // With buffered transfer, WCF requires MaxBufferSize to equal MaxReceivedMessageSize.
            // Setting only one of them, for example 1048576 against the default 65536, makes the
            // binding fail validation.
            var httpTransportBindingElement = new HttpTransportBindingElement
                                                  {

                                  /* SMEV specific settings. */
                                  ManualAddressing = false,
                                  MaxBufferPoolSize = 524288,
                                  MaxBufferSize = clientSettings.MaxBufferSize == 0 ? 65536 : clientSettings.MaxBufferSize,
                                  MaxReceivedMessageSize = clientSettings.MaxReceivedMessageSize == 0 ? 65536 : clientSettings.MaxReceivedMessageSize,
                                  AllowCookies = false,
                                  AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous,
                                  BypassProxyOnLocal = false,
                                  DecompressionEnabled = true,
                                  HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                                  KeepAliveEnabled = true,
                                  ProxyAuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous,
                                  Realm = string.Empty,
                                  TransferMode = TransferMode.Buffered,
                                  UnsafeConnectionNtlmAuthentication = false,
                                  UseDefaultWebProxy = true,
                              };

            // The element order matters: security first, then encoding, then transport, which must
            // come last.
            var binding = new CustomBinding(asymmetricSecurityBindingElement, messageEncodingBindingElement, httpTransportBindingElement);

            // The Mono runtime is detected by the presence of the Mono.Runtime type; only there is
            // an extra element placed at the top of the stack.
            if (Type.GetType("Mono.Runtime") != null) binding.Elements.Insert(0, new FaultConverterBindingElement());

            // TClient must have a public constructor taking a Binding and an EndpointAddress;
            // otherwise Activator throws before the null check.
            var client = Activator.CreateInstance(typeof(TClient), binding, endPointAddress) as TClient;

            if (client == null) throw new ApplicationException("Can not create service client.");

            if (client.ClientCredentials == null) throw new ApplicationException("Service client configuration error: Undefined client credentionals.");

            // The client certificate chosen earlier signs outgoing messages through the asymmetric
            // binding.
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;

            // This is the service certificate that stands in for the recipient token that is never
            // sent in messages.
            client.ClientCredentials.ServiceCertificate.DefaultCertificate = serviceCertificate;

            // Chain trust with online revocation checks means validating the server certificate
            // needs network access to revocation data.
            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.Online;

            // Messages are signed but not encrypted.
            client.ChannelFactory.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;

            // On runtimes other than Mono, unprocessed mustUnderstand headers in replies do not
            // cause the reply to be rejected.
            if (Type.GetType("Mono.Runtime") == null) client.ChannelFactory.Endpoint.Behaviors.Add(new MustUnderstandBehavior(false));

            // The behavior adds an inspector that signs outgoing messages with the specialist
            // certificate in addition to the transport-level client signature.
            if (clientSettings.HasSpecalistCertificate && clientSpecialistCertificate != null) client.ChannelFactory.Endpoint.Behaviors.Add(new SigningMessageBehavior(clientSpecialistCertificate));

            if (clientSettings.NormalizeXml) client.ChannelFactory.Endpoint.Behaviors.Add(new XmlNormalizeBehavor());

            return client;
        }

        /// <summary>
        /// Получение сертификата в локальном хранилище компьютера. 
        /// </summary>
        /// <param name="thumbprint">Отпечаток.</param>
        /// <returns>Сертификат.</returns>
        protected X509Certificate2 GetCertificateByThumbprint(string thumbprint)
        {

            // The client-signing mode reads the LocalMachine store, and every other mode reads
            // CurrentUser. The server certificate lookup follows the same rule.
            var store = new X509Store(StoreName.My, SmevServiceClientParameters.SignOnClient ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
            
            store.Open(OpenFlags.ReadOnly);

            // Passing false for validOnly returns certificates regardless of validity; the server
            // certificate is checked later through ChainTrust.
            var certificatesFind = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

            if (certificatesFind.Count == 0) throw new FileNotFoundException(string.Format("Сертификат сервера не найден. Отпечаток {0}", thumbprint));

            return certificatesFind[0];
        }

        /// <summary>
        /// Получение сертификата пользователем.
        /// </summary>
        /// <returns>Сертификат.</returns>
        protected static X509Certificate2 GetEpspCertificateByUserSelect()
        {
            // The caption and prompt identify the specialist's personal signature (ЭП-СП).
            const string message = "Сертификат ЭП-СП";
            const string description = "Укажите сертификат ЭП-СП.(Электронная подпись специалиста) \n Данная подпись аналогична собственноручной подписи сотрудника органа власти.";

            return GetCertificateByUserSelect(message, description);
        }

        /// <summary>
        /// Получение сертификата пользователем.
        /// </summary>
        /// <returns>Сертификат.</returns>
        protected static X509Certificate2 GetEpovCertificateByUserSelect()
        {
            // The caption and prompt identify the authority's signature (ЭП-ОВ), used as the
            // client certificate.
            const string message = "Сертификат ЭП-ОВ";
            const string description = "Укажите сертификат ЭП-ОВ.(Электронная подпись органа власти) \n ЭП-ОВ аналогична гербовой печати организации.";

            return GetCertificateByUserSelect(message, description);
        }

        /// <summary>
        /// Получение сертификата пользователем.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="description">Описание.</param>
        /// <returns>Сертификат.</returns>
        private static X509Certificate2 GetCertificateByUserSelect(string message, string description)
        {
            // Unlike the thumbprint lookup, the dialog always lists the CurrentUser store,
            // whatever the SignOnClient setting.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                    
            // OpenExistingOnly gives read-only access and fails if the store is absent.
            store.Open(OpenFlags.OpenExistingOnly);

            var storeCertificates = store.Certificates;

            // The dialog is modal and needs an interactive session. Cancelling it returns an empty
            // collection.
            var certificatesFind = X509Certificate2UI.SelectFromCollection(storeCertificates, message, description, X509SelectionFlag.SingleSelection);

            if (certificatesFind.Count == 0) throw new ApplicationException("Сертификат не найден.");

            // This is a guard on the single-selection flag, which should never yield more than one
            // item.
            if (certificatesFind.Count > 1) throw new ApplicationException("Найдено больше одного сертификата.");

            return certificatesFind[0];
        }
    }
}
