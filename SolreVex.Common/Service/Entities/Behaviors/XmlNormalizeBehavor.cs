/*
 * Endpoint behavior that acts only on the client side: when WCF applies it to a client endpoint,
 * it adds a new XmlNormalizeMessageInspector to that client runtime's message inspectors. The
 * validation, binding-parameter and dispatch hooks are left empty.
 */
#region using

using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using SolreVex.Common.Service.Entities.MessageInspector;

#endregion

namespace SolreVex.Common.Service.Entities.Behaviors
{
    /// <summary>
    /// IEndpointBehavor для нормализации xml
    /// </summary>
    public class XmlNormalizeBehavor : IEndpointBehavior
    {
        #region Implementation of IEndpointBehavior

        public void Validate(
            ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(
            ServiceEndpoint endpoint,
            BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Left empty, so attaching this behavior to a service endpoint changes nothing on the
        /// dispatcher side.
        /// </summary>
        public void ApplyDispatchBehavior(
            ServiceEndpoint endpoint,
            EndpointDispatcher endpointDispatcher)
        {
        }

        /// <summary>
        /// Добавляем нормализацию xml на клиенте
        /// </summary>
        /// <param name="endpoint"></param>
        /// <param name="clientRuntime"></param>
        public void ApplyClientBehavior(
            ServiceEndpoint endpoint,
            ClientRuntime clientRuntime)
        {
            var inspector = new XmlNormalizeMessageInspector();
            // A fresh inspector is added on every call, so applying the behavior twice to one
            // runtime registers two inspectors.
            clientRuntime.MessageInspectors.Add(inspector);
        }

        #endregion
    }
}
