/*
 * A WCF message encoder that sends reads and stream writes through the inner encoder taken from
 * its factory. On buffered writes it discards the outgoing message and emits the factory's
 * MessageOnReplace text instead. Content type, media type and message version all come from the
 * factory.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Text;

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    /// MessageEncoder, заменяет записываемое в буфер сообщение
    /// сообщением, заданным в фабрике
    /// </summary>
    public class ReplaceMessageEncoder : MessageEncoder
    {

        private readonly string m_contentType;
        private readonly MessageEncoder m_innerEncoder;
        private readonly ReplaceMessageEncoderFactory m_factory;

        public ReplaceMessageEncoder(ReplaceMessageEncoderFactory factory)
        {
            m_factory = factory;
            m_innerEncoder = factory.InnerMessageFactory.Encoder;
            // Example: media type text/xml with charset utf-8 gives "text/xml; charset=utf-8",
            // while an empty or null charset leaves just the media type.
            m_contentType = string.IsNullOrEmpty(m_factory.CharSet) ?
                m_factory.MediaType :
                string.Format("{0}; charset={1}", m_factory.MediaType, m_factory.CharSet);
        }

        public override string ContentType
        {
            get { return m_contentType; }
        }

        public override string MediaType
        {
            get { return m_factory.MediaType; }
        }

        public override MessageVersion MessageVersion
        {
            get { return m_factory.MessageVersion; }
        }

        public override bool IsContentTypeSupported(string contentType)
        {
            //Encoder type must match the content type exactly or start with it.
            //This is the non-strict matching section of the code.

            if (base.IsContentTypeSupported(contentType))
            {
                return true;
            }

            // A content type of equal length must match exactly, ignoring case. A longer one must
            // start with the media type followed by ';', so "text/xml; charset=utf-8" matches
            // text/xml but "text/xmlx" does not.
            if (contentType.Length == MediaType.Length)
            {
                return contentType.Equals(MediaType, StringComparison.OrdinalIgnoreCase);
            }
            else if (contentType.StartsWith(MediaType, StringComparison.OrdinalIgnoreCase)
                && ((contentType[MediaType.Length] == ';')))
            {
                return true;
            }

            //default is non match for un understood message encoder type
            return false;
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            return m_innerEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
        }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            return m_innerEncoder.ReadMessage(buffer, bufferManager, contentType);
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            m_innerEncoder.WriteMessage(message, stream);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            // The message argument is ignored. The replacement text is UTF-8 encoded and copied
            // past messageOffset into a pooled buffer that may be longer than requested, so the
            // returned segment limits the result to the body bytes.
            byte[] body = Encoding.UTF8.GetBytes(m_factory.MessageOnReplace);
            int totalLength = body.Length + messageOffset;

            byte[] buffer = bufferManager.TakeBuffer(totalLength);
            Array.Copy(body, 0, buffer, messageOffset, body.Length);

            return new ArraySegment<byte>(buffer, messageOffset, body.Length);
        }
    }
}
