/*
 * Wraps another WCF message encoder and, on buffered writes, hands the serialized SOAP text to
 * another thread for signing before the message is sent. The outgoing text is placed in
 * MultiThreadMessageStorage under the current message id, together with a wait handle. A signer
 * elsewhere must replace Content, set IsSigned and signal the handle. Reading, stream writing and
 * content-type reporting pass through unchanged to the inner encoder or to the factory settings.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using SolreVex.Common.Service.Entities.Exceptions;

namespace SolreVex.Common.Service.Entities.Encoders
{
    public class ClientSignMessageEncoder : MessageEncoder
    {
        /// <summary>
        /// Content-Type 
        /// </summary>
        private readonly string m_contentType;

        /// <summary>
        /// Базовый класс интерфейса SOAP
        /// </summary>
        private readonly MessageEncoder m_innerEncoder;

        /// <summary>
        /// Фабрика, создающая кодировщик
        /// </summary>
        private readonly ClientSignMessageEncoderFactory m_factory;

        public ClientSignMessageEncoder(ClientSignMessageEncoderFactory factory)
        {
            this.m_factory = factory;
            this.m_innerEncoder = factory.InnerMessageFactory.Encoder;
            // With MediaType text/xml and CharSet utf-8 this yields "text/xml; charset=utf-8", and
            // an empty CharSet leaves just the media type.
            this.m_contentType = string.IsNullOrEmpty(m_factory.CharSet) ? m_factory.MediaType : string.Format("{0}; charset={1}", m_factory.MediaType, m_factory.CharSet);
        }

        public override string ContentType
        {
            get
            {
                return this.m_contentType;
            }
        }

        public override string MediaType
        {
            get
            {
                return this.m_factory.MediaType;
            }
        }

        public override MessageVersion MessageVersion
        {
            get
            {
                return this.m_factory.MessageVersion;
            }
        }

        public override bool IsContentTypeSupported(string contentType)
        {
            if (base.IsContentTypeSupported(contentType))
            {
                return true;
            }
            if (contentType.Length == MediaType.Length)
            {
                return contentType.Equals(MediaType, StringComparison.OrdinalIgnoreCase);
            }
            // Reaching this check means the lengths differ, so a successful StartsWith implies the
            // content type is longer and the index MediaType.Length is in range. For example,
            // "text/xml; charset=utf-8" is accepted because a ';' follows the media type, while
            // "text/xml2" is rejected.
            if (contentType.StartsWith(MediaType, StringComparison.OrdinalIgnoreCase) && contentType[MediaType.Length] == ';')
            {
                return true;
            }
            return false;
        }

        public override Message ReadMessage(System.IO.Stream stream, int maxSizeOfHeaders, string contentType)
        {
            return this.m_innerEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
        }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            return this.m_innerEncoder.ReadMessage(buffer, bufferManager, contentType);
        }

        /// <summary>
        /// Stream writes skip the signing round trip entirely and go straight to the inner encoder.
        /// </summary>
        public override void WriteMessage(Message message, System.IO.Stream stream)
        {
            this.m_innerEncoder.WriteMessage(message, stream);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            ArraySegment<byte> buf = this.m_innerEncoder.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
            // Only the segment the inner encoder wrote is decoded, not the rest of the rented array.
            string body = Encoding.UTF8.GetString(buf.Array, buf.Offset, buf.Count);
            // NUL characters at either end are trimmed, so the stored text holds none at its start
            // or end.
            body = body.Trim(new[] {'\0'});
            var autoEvent = new AutoResetEvent(false);
            Guid currentMessageId = MultiThreadMessageStorage.CurrentMessageId;
            // Both dictionaries are shared with other threads, so changes to them happen under
            // SyncRoot. Add throws if an entry for the same message id already exists.
            lock (MultiThreadMessageStorage.SyncRoot)
            {
                MultiThreadMessageStorage.WaitHandleDictionary.Add(currentMessageId, autoEvent);
                MultiThreadMessageStorage.MessageDictionary.Add(currentMessageId, new MultiThreadMessageInfo
                                                                                  {
                                                                                      Content = body,
                                                                                      IsSigned = false
                                                                                  });
            }

            // Blocks for up to 300 seconds waiting for the signer. On timeout the stored entry is
            // read anyway, and if IsSigned is still false a ClientSignException follows.
            autoEvent.WaitOne(TimeSpan.FromSeconds(300));

            body = MultiThreadMessageStorage.MessageDictionary[currentMessageId].Content;
            bool isSigned = MultiThreadMessageStorage.MessageDictionary[currentMessageId].IsSigned;
            // Entries are removed and the handle is closed whether or not signing succeeded, so
            // the id can be used again.
            lock (MultiThreadMessageStorage.SyncRoot)
            {
                autoEvent.Close();
                MultiThreadMessageStorage.WaitHandleDictionary.Remove(currentMessageId);
                MultiThreadMessageStorage.MessageDictionary.Remove(currentMessageId);
            }

            if (!isSigned)
            {
                throw new ClientSignException();
            }

            byte[] messageBytes = Encoding.UTF8.GetBytes(body);

            // The signed text is copied into a fresh pooled buffer at messageOffset, leaving the
            // first messageOffset bytes free as the caller requested. For example, 500 bytes with
            // offset 10 take a buffer of at least 510 bytes and return the segment (10, 500).
            int totalLength = messageBytes.Length + messageOffset;

            byte[] totalBytes = bufferManager.TakeBuffer(totalLength);

            Array.Copy(messageBytes, 0, totalBytes, messageOffset, messageBytes.Length);

            return new ArraySegment<byte>(totalBytes, messageOffset, messageBytes.Length);
        }
    }
}
