/*
 * Wraps another message encoding binding element so that WCF channels built from a binding get a
 * ClientSignMessageEncoderFactory around the inner element's encoder factory. The message version
 * and reader quotas are delegated to the inner element. Each build method registers this element
 * in the binding parameters before handing construction down the stack.
 */
using System;
using System.ServiceModel.Channels;
using System.Xml;

namespace SolreVex.Common.Service.Entities.Encoders
{
    public sealed class ClientSignMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        /// <summary>
        /// Members dereference this field without a null check, so it has to be set before the
        /// element is used.
        /// </summary>
        private MessageEncodingBindingElement m_innerBindingElement;

        public override MessageVersion MessageVersion
        {
            get { return m_innerBindingElement.MessageVersion; }
            set { m_innerBindingElement.MessageVersion = value; }
        }

        public MessageEncodingBindingElement InnerMessageEncodingBindingElement
        {
            get { return m_innerBindingElement; }
            set { m_innerBindingElement = value; }
        }

        public ClientSignMessageEncodingBindingElement()
            : this(new TextMessageEncodingBindingElement())
        {
            // The parameterless form defaults to a text encoder using SOAP 1.1 without
            // WS-Addressing headers; the other constructor keeps the supplied element's version.
            m_innerBindingElement.MessageVersion = MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap11, AddressingVersion.None);
        }

        public ClientSignMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement)
        {
            m_innerBindingElement = messageEncoderBindingElement;
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // The content type and charset passed here are fixed literals and do not follow the
            // inner element's own settings.
            return new ClientSignMessageEncoderFactory("text/xml", "utf-8", m_innerBindingElement.CreateMessageEncoderFactory());
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            // Adding itself to BindingParameters lets the transport below find this encoding
            // element when it builds its channels.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        public override BindingElement Clone()
        {
            // The parameterless constructor's default text encoder is replaced with a clone of the
            // inner element, so the copy carries that element's version and settings rather than
            // the SOAP 1.1 defaults.
            return new ClientSignMessageEncodingBindingElement { InnerMessageEncodingBindingElement = InnerMessageEncodingBindingElement.Clone() as MessageEncodingBindingElement };
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // Only reader quotas come from the inner element; any other property is resolved by
            // the base class.
            if (typeof(T) == typeof(XmlDictionaryReaderQuotas))
                return m_innerBindingElement.GetProperty<T>(context);
            return base.GetProperty<T>(context);
        }

    }
}
