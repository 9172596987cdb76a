#region using

using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using SolreVex.Logging;

#endregion

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    /// Encoder для сообщений СМЭВ
    /// </summary>
    public class BaseMessageEncoder : MessageEncoder
    {
        #region Fields

        /// <summary>
        /// Информация с заголовками для сообщения
        /// </summary>
        private readonly string m_contentType;

        /// <summary>
        /// Информация по encoder'у, инкапсулированная в этот класс
        /// </summary>
        private readonly MessageEncoder m_innerEncoder;

        /// <summary>
        /// Фабрика по созданию encoder'ов 
        /// </summary>
        private readonly BaseMessageEncoderFactory m_factory;

        /// <summary>
        /// Описывает историю запрос/ответ по вызову сервиса СМЭВ
        /// </summary>
        private readonly SoapHistoryEntities m_soapHistory;

        #endregion

        #region ctor

        /// <summary>
        /// Base encoder
        /// </summary>
        /// <param name="factory">Фабрика по созданию encoder'а</param>
        /// <param name="soapHistory">История</param>
        public BaseMessageEncoder(
            BaseMessageEncoderFactory factory,
            SoapHistoryEntities soapHistory)
        {
            // soapHistory may be null. Then both buffered overloads only delegate to the inner
            // encoder and record nothing.
            m_soapHistory = soapHistory;
            m_factory = factory;

            // The inner encoder does all real encoding. Example of the content type cached below:
            // MediaType "text/xml" with CharSet "utf-8" gives "text/xml; charset=utf-8", and an
            // empty CharSet leaves "text/xml".
            m_innerEncoder = factory.InnerMessageFactory.Encoder;

            // cache the content type
            // Описывает содержимое заголовка
            m_contentType = string.IsNullOrEmpty(m_factory.CharSet) ? m_factory.MediaType : string.Format("{0}; charset={1}", m_factory.MediaType, m_factory.CharSet);
        }

        #endregion

        #region Overrides of MessageEncoder

        /// <summary>
        /// Deserializes the specified SOAP messages from the specified data buffer into an instance of a System.ServiceModel.Channels.Message.
        /// </summary>
        /// <param name="buffer">An System.ArraySegment<T> of type System.Byte that references the data buffer to deserialize into a message. You must account for any message data already consumed.</param>
        /// <param name="bufferManager">The System.ServiceModel.Channels.BufferManager from which the buffer has been allocated.</param>
        /// <param name="contentType">The content type to assign to the message.</param>
        /// <returns>The System.ServiceModel.Channels.Message that is produced from deserialization.</returns>
        public override Message ReadMessage(
            ArraySegment<byte> buffer,
            BufferManager bufferManager,
            string contentType)
        {
            // есть сохранять историю
            if (m_soapHistory != null)
            {
                // extract the bytes from the buffer and save it a UTF8-string (for logging)
                var rawBytes = new byte[buffer.Count];
                // The copy is taken before the inner encoder reads, because the buffer belongs to
                // the buffer manager and may be returned to it once read. Only Count bytes
                // starting at Offset are message data.
                Array.Copy(buffer.Array, buffer.Offset, rawBytes, 0, rawBytes.Length);

                // The response is always decoded as UTF-8, whatever charset contentType names, so
                // the stored text is the wire bytes under that assumption.
                m_soapHistory.ResponseSoapMessage = new UTF8Encoding().GetString(rawBytes);
            }

            return m_innerEncoder.ReadMessage(buffer, bufferManager, contentType);
        }

        /// <summary>
        /// Serializes a specified Messages into an array of bytes.
        /// </summary>
        /// <param name="message">The message to serialize.</param>
        /// <param name="maxMessageSize">The maximum size for buffered messages. This provides a hint to avoid overflowing the buffer during serialization.</param>
        /// <param name="bufferManager">The buffer manager that provides the byte array to write messages to.</param>
        /// <param name="messageOffset">The offset into the buffer to begin writing, in bytes.</param>
        /// <returns>
        /// An System.ArraySegment<T> of type System.Byte that references the byte array
        ///     that is the result of message serialization. The length of the System.ArraySegment<T>
        ///     is the size of the serialized message.
        /// </returns>
        public override ArraySegment<byte> WriteMessage(
            Message message,
            int maxMessageSize,
            BufferManager bufferManager,
            int messageOffset)
        {
            // The request is recorded only after the inner encoder has produced the bytes, so the
            // history shows what is actually sent.
            ArraySegment<byte> rawMessage = m_innerEncoder.WriteMessage(message, maxMessageSize, bufferManager,
                                                                        messageOffset);

            // есть сохранять историю
            if (m_soapHistory != null)
            {
                // extract the bytes from the buffer and save it a UTF8-string (for logging)
                var rawBytes = new byte[rawMessage.Count];
                // The segment starts at messageOffset. Bytes before it are reserved by the caller
                // and are not part of the message.
                Array.Copy(rawMessage.Array, rawMessage.Offset, rawBytes, 0, rawBytes.Length);

                var stream = new MemoryStream(rawBytes);
                XmlReader reader = XmlReader.Create(stream);

                var xmlDoc = new XmlDocument();
                // Reloading means malformed output throws here and the send fails. The stored
                // request is re-serialized by XmlDocument, which drops insignificant whitespace,
                // so unlike the raw response it can differ from the wire bytes.
                xmlDoc.Load(reader);

                m_soapHistory.RequestSoapMessage = xmlDoc.InnerXml;
            }

            // The inner segment is returned untouched, so recording never changes what is sent.
            return rawMessage;
        }

        /// <summary>
        /// Сравнивает типы
        /// </summary>
        /// <param name="contentType">Тип для сравнения</param>
        /// <returns>Индентичны или нет</returns>
        public override bool IsContentTypeSupported(string contentType)
        {
            if (base.IsContentTypeSupported(contentType))
            {
                return true;
            }

            // At equal length only an exact case-insensitive match is accepted.
            if (contentType.Length == MediaType.Length)
            {
                return contentType.Equals(MediaType, StringComparison.OrdinalIgnoreCase);
            }

            // The indexing is safe because a shorter string fails StartsWith first and equal
            // lengths returned above. Example: "text/xml; charset=utf-8" is accepted, "text/xmlx"
            // is not.
            if (contentType.StartsWith(MediaType, StringComparison.OrdinalIgnoreCase) && contentType[MediaType.Length] == ';')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Методы вызвать нельзя из-за InvalidOperationException: 'The WS-Addressing Action header is not available'! Даже пытаясь взять напрямую из сообщения.
        /// </summary>
        /// <param name="stream">not used</param>
        /// <param name="maxSizeOfHeaders">not used</param>
        /// <param name="contentType">not used</param>
        /// <returns>not used</returns>
        public override Message ReadMessage(
            Stream stream,
            int maxSizeOfHeaders,
            string contentType)
        {
            // Mono's HTTP transport reads and writes through the streamed overloads: they go
            // through the buffered ones, so the history and the inner encoders work there too.
            var rawStream = new MemoryStream();
            stream.CopyTo(rawStream);
            var bufferManager = BufferManager.CreateBufferManager(0, int.MaxValue);
            var buffer = bufferManager.TakeBuffer((int)rawStream.Length);
            Array.Copy(rawStream.GetBuffer(), buffer, rawStream.Length);
            return ReadMessage(new ArraySegment<byte>(buffer, 0, (int)rawStream.Length), bufferManager, contentType);
        }

        /// <summary>
        /// Методы вызвать нельзя из-за InvalidOperationException: 'The WS-Addressing Action header is not available'! Даже пытаясь взять напрямую из сообщения.
        /// </summary>
        /// <param name="message">A System.ServiceModel.Channels.Message to write to the specified stream.</param>
        /// <param name="stream">The System.IO.Stream to which the serialized message is written.</param>
        public override void WriteMessage(
            Message message,
            Stream stream)
        {
            var rawMessage = WriteMessage(message, int.MaxValue, BufferManager.CreateBufferManager(0, int.MaxValue), 0);
            stream.Write(rawMessage.Array, rawMessage.Offset, rawMessage.Count);
        }

        /// <summary>
        /// Gets the content type that is supported by the implemented message encoder.
        /// </summary>
        /// <returns>
        /// Тип контента
        /// </returns>
        public override string ContentType
        {
            get { return m_contentType; }
        }

        /// <summary>
        /// Gets the media type that is supported by the implemented message encoder.
        /// </summary>
        /// <returns>
        /// Тип контента
        /// </returns>
        public override string MediaType
        {
            get { return m_factory.MediaType; }
        }

        /// <summary>
        /// SOAP версии какого типа поддерживается.
        /// </summary>
        public override MessageVersion MessageVersion
        {
            get { return m_factory.MessageVersion; }
        }

        #endregion
    }
}
