/*
 * A WCF binding element that plugs the custom encoder into a channel stack. It wraps an inner
 * message encoding element, which is a text encoder unless one is supplied. When asked for an
 * encoder factory, it wraps the inner element's factory in a SolreVexMessageEncoderFactory with
 * text/xml, utf-8, the sender and recipient actors and the removeMustUnderstand flag. The build
 * methods register this element in the binding parameters and hand the rest of the stack to the
 * context. MessageVersion and reader quotas are forwarded to the inner element.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace SolreVex.Common.Service.Entities.Encoders
{
    public sealed class SolreVexMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        private bool m_removeMustUnderstand;
        private MessageEncodingBindingElement m_innerBindingElement;

        public SolreVexMessageEncodingBindingElement()
            : this(new TextMessageEncodingBindingElement())
        {
            // The envelope is SOAP 1.1 without WS-Addressing. The chained constructor leaves the
            // inner element's version untouched, so it is set here.
            m_innerBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap11, AddressingVersion.None);
        }

        public SolreVexMessageEncodingBindingElement(bool removeMustUnderstand)
            : this(new TextMessageEncodingBindingElement())
        {
            m_removeMustUnderstand = removeMustUnderstand;
            m_innerBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap11, AddressingVersion.None);
        }

        public SolreVexMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement, bool removeMustUnderstand)
            : this(messageEncoderBindingElement)
        {
            m_removeMustUnderstand = removeMustUnderstand;
            m_innerBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap11, AddressingVersion.None);
        }

        /// <summary>
        /// Every other constructor chains here, so the default actor strings are set on all paths.
        /// The (sender, recipient) overload then overwrites them, and it does not set
        /// MessageVersion, so the inner text element keeps its own default there.
        /// </summary>
        public SolreVexMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement)
        {
            SenderActor = "http://smev.gosuslugi.ru/actors/smev";
            RecipientActor = "http://smev.gosuslugi.ru/actors/recipient";
            m_innerBindingElement = messageEncoderBindingElement;
        }

        public SolreVexMessageEncodingBindingElement(string sender, string recipient)
            : this(new TextMessageEncodingBindingElement())
        {
            SenderActor = sender;
            RecipientActor = recipient;
        }

        #region Overrides of MessageEncodingBindingElement

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // Adding this element to BindingParameters lets the transport channel beneath find it
            // and take its encoder factory.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // Even this query adds the element to the context's parameters, just as the build
            // methods do.
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        public override BindingElement Clone()
        {
            // The parameterless constructor first installs a SOAP 1.1 text element, which is then
            // replaced by a clone of the current inner element. The copy therefore reports the
            // current element's MessageVersion. The "as" cast yields null if the clone is not a
            // MessageEncodingBindingElement.
            return new SolreVexMessageEncodingBindingElement
            {
                InnerMessageEncodingBindingElement = InnerMessageEncodingBindingElement.Clone() as MessageEncodingBindingElement,
                RecipientActor = RecipientActor,
                SenderActor = SenderActor,
                m_removeMustUnderstand = m_removeMustUnderstand
            };
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Each call builds a new outer factory around a newly created inner factory.
            return new SolreVexMessageEncoderFactory("text/xml", "utf-8", m_innerBindingElement.CreateMessageEncoderFactory(), SenderActor, RecipientActor, m_removeMustUnderstand);
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // Only reader quotas are answered by the inner element; every other property request
            // goes to the base class.
            if (typeof(T) == typeof (XmlDictionaryReaderQuotas))
            {
                return m_innerBindingElement.GetProperty<T>(context);
            }
            return base.GetProperty<T>(context);
        }

        public MessageEncodingBindingElement InnerMessageEncodingBindingElement
        {
            get { return m_innerBindingElement; }
            set { m_innerBindingElement = value; }
        }

        public override MessageVersion MessageVersion
        {
            get { return m_innerBindingElement.MessageVersion; }
            // The version is stored on the inner element itself. Replacing
            // InnerMessageEncodingBindingElement therefore also changes the version this property
            // reports.
            set { m_innerBindingElement.MessageVersion = value; }
        }

        public string RecipientActor { get; set; }

        public string SenderActor { get; set; }

        #endregion
    }
}
