/*
 * Inserts a layer into a WCF binding that wraps the inner request-channel factory. Each channel
 * built through it answers a GetProperty<FaultConverter> query with a converter that turns every
 * received SOAP fault into a FaultException built from that fault and the reply's action. Only the
 * IRequestChannel shape is supported: CanBuildChannelFactory refuses any other, and
 * BuildChannelFactory always asks the layer below for a request-channel factory.
 * RequestChannelFactory and RequestChannel pass open, close, abort and every request straight to
 * the inner objects, so the converter is the only behaviour added. Outgoing exceptions are never
 * turned into fault messages.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    /// Элемент Binding'а для Mono: канал отдаёт FaultConverter, и SOAP-ошибка приходит как FaultException
    /// с MessageFault самого ответа, как в .NET (без него клиент Mono читает деталь ошибки как ExceptionDetail).
    /// </summary>
    public sealed class FaultConverterBindingElement : BindingElement
    {
        /// <summary>
        /// The element keeps no fields, so a clone is simply a new instance.
        /// </summary>
        public override BindingElement Clone()
        {
            return new FaultConverterBindingElement();
        }

        /// <summary>
        /// Binding-level properties come entirely from the elements below. The converter is offered
        /// only by the channel, not at this level.
        /// </summary>
        public override T GetProperty<T>(BindingContext context)
        {
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // True only for request channels that the lower layers can also build. A contract
            // needing, for example, IDuplexSessionChannel gets false, so the binding cannot serve
            // it.
            return typeof(TChannel) == typeof(IRequestChannel) && context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // The cast through object compiles for any TChannel but succeeds only when TChannel is
            // IRequestChannel, the one shape CanBuildChannelFactory accepts. Any other type
            // parameter throws InvalidCastException here.
            return (IChannelFactory<TChannel>)(object)new RequestChannelFactory(context.BuildInnerChannelFactory<IRequestChannel>());
        }

        /// <summary>
        /// Owns the inner factory and hands each new inner channel to a RequestChannel that names
        /// this wrapper as its manager.
        /// </summary>
        private sealed class RequestChannelFactory : ChannelFactoryBase<IRequestChannel>
        {
            private readonly IChannelFactory<IRequestChannel> m_inner;

            public RequestChannelFactory(IChannelFactory<IRequestChannel> inner) { m_inner = inner; }

            public override T GetProperty<T>() { return m_inner.GetProperty<T>(); }

            /// <summary>
            /// Passing this as the manager registers the wrapper channel with ChannelFactoryBase,
            /// which lets OnClose and OnAbort below reach it.
            /// </summary>
            protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via) { return new RequestChannel(this, m_inner.CreateChannel(address, via)); }

            protected override void OnOpen(TimeSpan timeout) { m_inner.Open(timeout); }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return m_inner.BeginOpen(timeout, callback, state); }

            protected override void OnEndOpen(IAsyncResult result) { m_inner.EndOpen(result); }

            /// <summary>
            /// The base call first closes the channels created through this factory, and only then
            /// is the inner factory closed, so no wrapper channel outlives it.
            /// </summary>
            protected override void OnClose(TimeSpan timeout) { base.OnClose(timeout); m_inner.Close(timeout); }

            /// <summary>
            /// Abort follows the same order as close: the factory's own channels first, then the
            /// inner factory.
            /// </summary>
            protected override void OnAbort() { base.OnAbort(); m_inner.Abort(); }
        }

        private sealed class RequestChannel : ChannelBase, IRequestChannel
        {
            private readonly IRequestChannel m_inner;

            public RequestChannel(ChannelManagerBase manager, IRequestChannel inner) : base(manager) { m_inner = inner; }

            public EndpointAddress RemoteAddress { get { return m_inner.RemoteAddress; } }

            public Uri Via { get { return m_inner.Via; } }

            /// <summary>
            /// A new converter is created on every query for FaultConverter. All other property
            /// types come from the inner channel.
            /// </summary>
            public override T GetProperty<T>()
            {
                return typeof(T) == typeof(FaultConverter) ? (T)(object)new MessageFaultConverter() : m_inner.GetProperty<T>();
            }

            /// <summary>
            /// Requests and replies pass through untouched. A fault reply is converted later, when
            /// the client runtime asks this channel for its FaultConverter.
            /// </summary>
            public Message Request(Message message) { return m_inner.Request(message); }

            public Message Request(Message message, TimeSpan timeout) { return m_inner.Request(message, timeout); }

            public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state) { return m_inner.BeginRequest(message, callback, state); }

            public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state) { return m_inner.BeginRequest(message, timeout, callback, state); }

            public Message EndRequest(IAsyncResult result) { return m_inner.EndRequest(result); }

            protected override void OnOpen(TimeSpan timeout) { m_inner.Open(timeout); }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return m_inner.BeginOpen(timeout, callback, state); }

            protected override void OnEndOpen(IAsyncResult result) { m_inner.EndOpen(result); }

            /// <summary>
            /// Closing forwards only to the inner channel. The factory's own close reaches this
            /// wrapper through its manager registration.
            /// </summary>
            protected override void OnClose(TimeSpan timeout) { m_inner.Close(timeout); }

            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) { return m_inner.BeginClose(timeout, callback, state); }

            protected override void OnEndClose(IAsyncResult result) { m_inner.EndClose(result); }

            protected override void OnAbort() { m_inner.Abort(); }
        }

        private sealed class MessageFaultConverter : FaultConverter
        {
            protected override bool OnTryCreateException(Message message, MessageFault fault, out Exception error)
            {
                // Always returns true, so every fault handed to the converter becomes a
                // FaultException holding the reply's MessageFault and action, instead of any
                // default conversion.
                error = new FaultException(fault, message.Headers.Action);
                return true;
            }

            protected override bool OnTryCreateFaultMessage(Exception error, out Message message)
            {
                // Returns false with a null message. This converter works only on received faults
                // and never builds a fault message from an exception.
                message = null;
                return false;
            }
        }
    }
}
