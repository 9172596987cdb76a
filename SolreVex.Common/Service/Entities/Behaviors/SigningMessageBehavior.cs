using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using SolreVex.Common.Service.Entities.MessageInspector;

namespace SolreVex.Common.Service.Entities.Behaviors
{
    /// <summary>
    /// Предоставляет возможность создания графа для цепочки обработки сообщений.
    /// </summary>
    public class SigningMessageBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="certificate">
        /// Сертификат. Для подписания отправляемого сообщения.
        /// </param>
        public SigningMessageBehavior(X509Certificate2 certificate)
        {
            // The certificate is checked here so a missing one fails when the behavior is built,
            // not when the first message is sent. Only the client side is extended; the dispatch
            // and validation hooks add nothing, so service endpoints are not signed.
            if (certificate == null)
            {

                throw new ArgumentNullException("certificate");
            }

            Certificate =
                certificate;
        }

        /// <summary>
        /// Сертификат.
        /// </summary>
        private X509Certificate2 Certificate
        {
            get;
            set;
        }

        /// <summary>
        /// Checks a service's description for specific configuration.
        /// </summary>
        /// <param name="endpoint">None.</param>
        public void Validate(ServiceEndpoint endpoint)
        {
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <param name="endpoint">None.</param>
        /// <param name="bindingParameters">None.</param>
        public void AddBindingParameters(ServiceEndpoint endpoint,
            System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <param name="endpoint">None.</param>
        /// <param name="endpointDispatcher">None.</param>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        /// <summary>
        /// Provides a method to insert extensibility objects (inspectors, selectors, serializers or others) 
        /// to the client side of a WCF runtime.
        /// </summary>
        /// <param name="endpoint">
        /// Specifies the endpoint that uses the communication strategy to which the dispatch behavior applies.
        /// </param>
        /// <param name="clientRuntime">
        /// Specifies the endpoint of a WCF Client Runtime object.
        /// </param>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each client runtime this behavior is applied to gets its own inspector, and all of
            // them share the same certificate instance.
            var inspector = new SigningMessageInspector(Certificate);
            
            // The inspector is appended after any inspectors already registered on this client
            // runtime.
            clientRuntime.MessageInspectors.Add(inspector);
        }
    }
}
