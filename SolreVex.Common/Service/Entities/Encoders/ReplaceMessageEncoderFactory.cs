using System.ServiceModel.Channels;

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    /// Фабрика кодировщиков сообщений WebServiceHost'ов.
    /// </summary>
    public class ReplaceMessageEncoderFactory : MessageEncoderFactory
    {
        // Содержит набор символов которые должны быть закодированы.
        private readonly string m_charSet;

        // Содержит тип содержимого.
        private readonly string m_mediaType;

        // Кодировщик сообщений.
        private readonly MessageEncoder m_encoder;

        // Внутренняя фабрика кодировщиков сообщений.
        private readonly MessageEncoderFactory m_innerMessageFactory;

        /// <summary>
        /// Сообщение подстановки.
        /// </summary>
        public string MessageOnReplace { get; private set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="messageOnReplace">Сообщение подстановки.</param>
        /// <param name="mediaType"></param>
        /// <param name="charSet"></param>
        /// <param name="messageFactory"></param>
        internal ReplaceMessageEncoderFactory(string messageOnReplace, string mediaType, string charSet, MessageEncoderFactory messageFactory)
        {

            // The replacement text is set only here and before the encoder is built, because the
            // encoder receives this factory.
            MessageOnReplace = messageOnReplace;
            m_charSet = charSet;
            m_mediaType = mediaType;
            m_innerMessageFactory = messageFactory;
            // The encoder is created last, after every field it can reach through this factory is
            // assigned. Encoder always returns this one instance.
            m_encoder = new ReplaceMessageEncoder(this);
        }

        // Содержит набор символов которые должны быть закодированы.
        internal string CharSet
        {
            get
            {
                return m_charSet;
            }
        }

        // Содержит тип содержимого.
        internal string MediaType
        {
            get
            {
                return m_mediaType;
            }
        }

        // Возвращает кодировщик сообщений.
        public override MessageEncoder Encoder
        {
            get
            {
                return m_encoder;
            }
        }

        // Возвращает версию для сообщений, поддерживаемых кодировщиком.
        public override MessageVersion MessageVersion
        {
            get
            {
                // The version is taken from the wrapped factory, so a null inner factory surfaces
                // here rather than at construction.
                return m_innerMessageFactory.MessageVersion;
            }
        }

        // Внутренняя фабрика кодировщиков сообщений.
        internal MessageEncoderFactory InnerMessageFactory
        {
            get
            {
                return m_innerMessageFactory;
            }
        }
    }
}
