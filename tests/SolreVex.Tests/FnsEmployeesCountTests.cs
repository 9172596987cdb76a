/*
 * Integration tests for the staff-count method of the FnsEmployeesCount facade, plus a hand-built
 * client that exercises optional client settings. Ask sends a request, requires Accepted and a
 * request id, then fetches the response with that id. The positive test also checks the saved SOAP
 * history for the SMEV actor in the request and the recipient actor in the response. The theory
 * uses OwnProxy, which derives from ServiceProxyBase and registers itself as an endpoint behaviour
 * and message inspector. That way it captures the outgoing body and checks what each setting
 * changes in it.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using SolreVex.Common.Helpers;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Realization;
using SolreVex.FnsEmployeesCount;
using SolreVex.FnsEmployeesCount.Entities;
using SolreVex.FnsEmployeesCount.FnsEmployeesCountService;
using Xunit;

namespace SolreVexTests
{
    [Collection("smev")]
    public class FnsEmployeesCountTests
    {
        private readonly Fasade m_fasade = new Fasade(SmevFixture.Parameters("FnsEmployeesCount"));

        private EmployeesCountMethodResponseResult Ask(string inn, PersonType personType)
        {
            var request = m_fasade.EmployeesCountMethod.ExternalSendRequest(new EmployeesCountMethodRequestParameters { Inn = inn, PersonType = personType });
            Assert.True(request.MethodResultStatus == MethodResultStatusType.Accepted, request.MethodResultDescription);
            Assert.False(string.IsNullOrEmpty(request.RequestId));
            return m_fasade.EmployeesCountMethod.ExternalGetResponse(new EmployeesCountMethodResponseParameters { RequestId = request.RequestId });
        }

        [Fact]
        public void StaffCountOfOrganisationAndSoleTrader()
        {
            var organisation = Ask("7701234567", PersonType.Legal);
            Assert.True(organisation.MethodResultStatus == MethodResultStatusType.CompletedPositive, organisation.MethodResultDescription);
            // The count arrives as a string in the source response's own field, so it is compared
            // as text.
            Assert.Equal("42", organisation.SourceResponse.КолРаб);
            // The request's SOAP carries the SMEV actor and the response's SOAP carries the
            // recipient actor, both kept in SoapHistory.
            Assert.Contains("actor=\"http://smev.gosuslugi.ru/actors/smev\"", organisation.SoapHistory.RequestSoapMessage);
            Assert.Contains("actor=\"http://smev.gosuslugi.ru/actors/recipient\"", organisation.SoapHistory.ResponseSoapMessage);

            var soleTrader = Ask("771234567890", PersonType.Individual);
            Assert.Equal(MethodResultStatusType.CompletedPositive, soleTrader.MethodResultStatus);
            Assert.Equal("3", soleTrader.SourceResponse.КолРаб);
        }

        /// <summary>
        /// The optional client behaviours, as a library caller uses them through a proxy of its own.
        /// </summary>
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void ClientBehaviours(bool specialistSignature, bool normalizeXml)
        {
            var proxy = new OwnProxy(SmevFixture.Parameters("FnsEmployeesCount"));
            var response = proxy.Send(new ServiceClientSettings { HasSpecalistCertificate = specialistSignature, NormalizeXml = normalizeXml });

            Assert.IsType<string>(response.MessageData.AppData.Документ.Item);
            // With a specialist signature the body has to contain both the GOST signature
            // algorithm identifier and the element with Id "_AppData"; without it, neither pair
            // may appear together.
            Assert.Equal(specialistSignature, proxy.SentBody.Contains("gostr34102001-gostr3411") && proxy.SentBody.Contains("Id=\"_AppData\""));
            // With normalising on, the Message element is expected with an ns1 prefix declared on
            // itself, followed directly by ns1:Sender.
            Assert.Equal(normalizeXml, proxy.SentBody.Contains("<ns1:Message xmlns:ns1=\"http://smev.gosuslugi.ru/rev111111\"><ns1:Sender>"));
        }

        private class OwnProxy : ServiceProxyBase, IEndpointBehavior, IClientMessageInspector
        {
            /// <summary>
            /// Filled by BeforeSendRequest with the outer XML of the outgoing SOAP body.
            /// </summary>
            public string SentBody;

            public OwnProxy(SmevServiceClientParameters parameters) : base(parameters)
            {
            }

            public sendRequestResponseType Send(ServiceClientSettings settings)
            {
                // The same fixture certificate is passed for both certificate arguments of
                // GetServiceClient.
                var certificate = SertificateManager.GetCertificateByThumbprint(SmevFixture.ClientThumbprint);
                using (var client = GetServiceClient<FNSSRCHISWSPortClient, FNSSRCHISWSPort>(settings, certificate, certificate))
                {
                    // Adding the proxy as an endpoint behaviour makes the runtime call
                    // ApplyClientBehavior, which registers the inspector. This has to happen
                    // before sendRequest, or SentBody stays null.
                    client.Endpoint.Behaviors.Add(this);
                    // One organisation serves as sender, recipient and originator, and the
                    // document carries an organisation INN.
                    var organisation = new orgExternalType { Code = "CRMT01001", Name = "CRM" };
                    return client.sendRequest(new sendRequestType
                    {
                        Message = new MessageType { Sender = organisation, Recipient = organisation, Originator = organisation, TypeCode = TypeCodeType.GSRV, Date = DateTime.Now, ExchangeType = "3" },
                        MessageData = new sendRequestTypeMessageData { AppData = new sendRequestTypeMessageDataAppData { Документ = new Документ { Item = "7701234567", ItemElementName = ItemChoiceType.ИННЮЛ } } }
                    });
                }
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // A WCF message can be read only once, so it is buffered first; the copy is read
                // here and a fresh message from the same buffer replaces the request that goes
                // out.
                var buffer = request.CreateBufferedCopy(int.MaxValue);
                var body = buffer.CreateMessage().GetReaderAtBodyContents();
                body.MoveToContent();
                SentBody = body.ReadOuterXml();
                request = buffer.CreateMessage();
                // No correlation state is needed, because AfterReceiveReply does nothing.
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState) { }
            /// <summary>
            /// Only the client side is used: this hook adds the inspector, and the other behaviour
            /// members are left empty.
            /// </summary>
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }
    }
}
