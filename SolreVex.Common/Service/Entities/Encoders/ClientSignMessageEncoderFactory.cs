/*
 * Wraps an inner WCF message encoder factory. It stores a media type and character set, builds a
 * single ClientSignMessageEncoder bound to itself at construction, and reports the inner factory's
 * message version. The stored values and the inner factory are exposed through internal
 * properties.
 */
using System;
using System.ServiceModel.Channels;

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    ///     Класс создания кодировщика сообщения.
    /// </summary>
    public class ClientSignMessageEncoderFactory : MessageEncoderFactory
    {
        private readonly string m_charSet;
        private readonly string m_mediaType;
        private readonly MessageEncoder m_encoder;
        private readonly MessageEncoderFactory m_innerMessageFactory;

        internal ClientSignMessageEncoderFactory (string mediaType, string charSet, MessageEncoderFactory messageFactory)
        {
            m_charSet = charSet;
            m_mediaType = mediaType;
            m_innerMessageFactory = messageFactory;
            // Created last so that the factory handed to it already holds the character set, media
            // type and inner factory; the Encoder property returns this same instance on every
            // call.
            m_encoder = new ClientSignMessageEncoder (this);
        }

        internal String CharSet
        {
            get { return m_charSet; }
        }

        internal string MediaType
        {
            get { return m_mediaType; }
        }

        /// <summary>
        ///     Кодировщик сообщения.
        /// </summary>
        public override MessageEncoder Encoder
        {
            get { return m_encoder; }
        }

        /// <summary>
        ///     Версия сообщения.
        /// </summary>
        public override MessageVersion MessageVersion
        {
            // Delegated rather than stored, so this wrapper always reports the same message
            // version as the inner factory.
            get { return m_innerMessageFactory.MessageVersion; }
        }

        /// <summary>
        ///     Кодировщик сообщения.
        /// </summary>
        internal MessageEncoderFactory InnerMessageFactory
        {
            get { return m_innerMessageFactory; }
        }
    }
}
