// STAND-IN: hosts the library's own service contracts over the mirror of ServiceProxyBase's binding.
using System;
using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using CryptoPro.Sharpei.ServiceModel;
using SolreVex.Common.Service.Entities.Encoders;

namespace SmevStub
{
    public sealed class SmevHost : IDisposable
    {
        public const int DefaultPort = 8095;
        public const string ServerCertificateThumbprint = "81903A5CEA87C05961B57E8D51C67530F0D89304";

        private readonly List<ServiceHost> m_hosts = new List<ServiceHost>();

        public string BaseAddress { get; private set; }

        public static SmevHost Start(int port)
        {
            var registry = Registry.Load();
            var host = new SmevHost { BaseAddress = string.Format("http://127.0.0.1:{0}/", port) };
            host.Add(new FnsEmployeesCountStub(registry), typeof(SolreVex.FnsEmployeesCount.FnsEmployeesCountService.FNSSRCHISWSPort), "FnsEmployeesCount");
            host.Add(new FnsInnIpStub(registry), typeof(SolreVex.FnsInnIp.FnsInnService.FNSINNSvc_24Port), "FnsInnIp");
            host.Add(new FnsEgrSid0000124Stub(registry), typeof(SolreVex.FnsEgrSID0000124.FnsEgrService.FNSPubEGRService_24Port), "FnsEgrSID0000124");
            host.Add(new FnsEgrStub(registry), typeof(SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort), "FnsEgr");
            return host;
        }

        private void Add(object service, Type contract, string path)
        {
            var host = new ServiceHost(service, new Uri(BaseAddress + path));
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.Single;
            var credentials = new ServiceCredentials();
            host.Description.Behaviors.Remove<ServiceCredentials>();
            host.Description.Behaviors.Add(credentials);
            credentials.ServiceCertificate.Certificate = FindCertificate(ServerCertificateThumbprint);
            credentials.ClientCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;
            credentials.ClientCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;
            var endpoint = host.AddServiceEndpoint(contract, CreateBinding(), string.Empty);
            endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;
            endpoint.Behaviors.Add(new ReplyActionBehavior());
            host.Open();
            m_hosts.Add(host);
        }

        private static Binding CreateBinding()
        {
            var initiatorParameters = new X509SecurityTokenParameters(X509KeyIdentifierClauseType.Any, SecurityTokenInclusionMode.AlwaysToRecipient)
            {
                RequireDerivedKeys = false,
                ReferenceStyle = SecurityTokenReferenceStyle.Internal
            };
            var recipientParameters = new X509SecurityTokenParameters(X509KeyIdentifierClauseType.Any, SecurityTokenInclusionMode.Never)
            {
                RequireDerivedKeys = false,
                ReferenceStyle = SecurityTokenReferenceStyle.Internal
            };
            var security = new AsymmetricSecurityBindingElement(recipientParameters, initiatorParameters)
            {
                AllowSerializedSigningTokenOnReply = true,
                DefaultAlgorithmSuite = GostAlgorithmSuite.BasicGostObsolete,
                SecurityHeaderLayout = SecurityHeaderLayout.Lax,
                MessageSecurityVersion = MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10,
                IncludeTimestamp = false
            };
            security.LocalServiceSettings.DetectReplays = false;

            // The client writes the SMEV actor and reads the recipient actor: the server swaps them.
            var encoding = new SolreVexMessageEncodingBindingElement(new TextMessageEncodingBindingElement(), true)
            {
                SenderActor = "http://smev.gosuslugi.ru/actors/recipient",
                RecipientActor = "http://smev.gosuslugi.ru/actors/smev"
            };
            var transport = new HttpTransportBindingElement { MaxReceivedMessageSize = 4 * 1024 * 1024, MaxBufferSize = 4 * 1024 * 1024 };
            return new CustomBinding(security, new BaseMessageEncodingBindingElement(encoding, null) { MessageVersion = MessageVersion.Soap11 }, transport);
        }

        private static X509Certificate2 FindCertificate(string thumbprint)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
            if (found.Count == 0) throw new InvalidOperationException("Server certificate not found: run stubs/certs/import.sh");
            return found[0];
        }

        public void Dispose()
        {
            foreach (var host in m_hosts)
            {
                try { host.Close(); } catch (Exception) { host.Abort(); }
            }
        }

        /// <summary>
        /// Mono cannot secure a reply whose Action is null (Soap11 without addressing): name it after the request.
        /// </summary>
        private class ReplyActionBehavior : IEndpointBehavior, IDispatchMessageInspector
        {
            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext) { return request.Headers.Action; }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                if (reply.Headers.Action == null) reply.Headers.Action = (string)correlationState + "Response";
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this); }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }
    }
}
