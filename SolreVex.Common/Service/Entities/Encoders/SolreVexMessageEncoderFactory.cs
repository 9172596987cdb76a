/*
 * Holds the settings of a custom WCF message encoder and creates the single SolreVexMessageEncoder
 * that uses them. These settings are the media type, charset, sender and recipient actor strings,
 * and the wrapped inner encoder factory. The factory passes itself to the encoder, so the encoder
 * can read the settings back through the internal properties. MessageVersion is taken from the
 * inner factory, so the envelope version is decided by whoever built that inner factory.
 */
using System.ServiceModel.Channels;

namespace SolreVex.Common.Service.Entities.Encoders
{
    public class SolreVexMessageEncoderFactory : MessageEncoderFactory
    {
        private readonly string m_charSet;
        private readonly MessageEncoder m_encoder;
        private readonly MessageEncoderFactory m_innerMessageFactory;
        private readonly string m_mediaType;

        internal string RecipientActor = string.Empty;
        internal string SenderActor = string.Empty;

        internal SolreVexMessageEncoderFactory(string mediaType, string charSet, MessageEncoderFactory messageFactory, string senderActor, string recipientActor)
        {
            m_mediaType = mediaType;
            m_charSet = charSet;
            SenderActor = senderActor;
            RecipientActor = recipientActor;

            m_innerMessageFactory = messageFactory;
            // The encoder is created after every field is assigned, because it receives this
            // factory. Any setting it reads while being constructed is therefore already in place.
            m_encoder = new SolreVexMessageEncoder(this);
        }

        internal SolreVexMessageEncoderFactory(string mediaType, string charSet, MessageEncoderFactory messageFactory, string senderActor, string recipientActor, bool removeMustUnderstand)
        {
            m_mediaType = mediaType;
            m_charSet = charSet;
            SenderActor = senderActor;
            RecipientActor = recipientActor;

            m_innerMessageFactory = messageFactory;
            // Same as the other constructor, except the removeMustUnderstand flag is passed on to
            // the encoder.
            m_encoder = new SolreVexMessageEncoder(this, removeMustUnderstand);
        }

        internal string CharSet
        {
            get { return m_charSet; }
        }

        public override MessageEncoder Encoder
        {
            // The same encoder instance is returned on every access.
            get { return m_encoder; }
        }

        internal MessageEncoderFactory InnerMessageFactory
        {
            get { return m_innerMessageFactory; }
        }

        internal string MediaType
        {
            get { return m_mediaType; }
        }

        public override MessageVersion MessageVersion
        {
            get { return m_innerMessageFactory.MessageVersion; }
        }
    }
}
