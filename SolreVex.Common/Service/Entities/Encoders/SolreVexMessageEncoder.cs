/*
 * Wraps the inner encoder of SolreVexMessageEncoderFactory and, on the buffered paths only,
 * rewrites SOAP 1.1 header elements through an XmlDocument. On write, the inner encoder serializes
 * into a memory stream, and each WS-Security header gets a SOAP actor attribute set to
 * SenderActor. The document is then saved into a buffer taken from the caller's BufferManager at
 * the requested offset. On read, the incoming buffer is parsed, the actor is removed from Security
 * headers whose actor equals RecipientActor, and mustUnderstand is optionally stripped from every
 * header; the re-saved bytes then go to the inner encoder. The stream overloads pass messages
 * through without any header change.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Xml;

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    /// MessageEncoder СМЭВ: исходящему заголовку WS-Security ставит actor отправителя,
    /// во входящем заголовке с actor получателя снимает actor (и, по настройке, mustUnderstand),
    /// чтобы его принял канал безопасности.
    /// </summary>
    public class SolreVexMessageEncoder : MessageEncoder
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        private readonly string m_contentType;
        private readonly MessageEncoder m_innerEncoder;
        private readonly SolreVexMessageEncoderFactory m_factory;
        private readonly bool m_removeMustUnderstand;

        public SolreVexMessageEncoder(SolreVexMessageEncoderFactory factory)
            : this(factory, false)
        {
        }

        /// <summary>
        /// The content type is fixed at construction. Media type "text/xml" with CharSet "utf-8"
        /// gives "text/xml; charset=utf-8", while a null or empty CharSet leaves the bare media
        /// type.
        /// </summary>
        public SolreVexMessageEncoder(SolreVexMessageEncoderFactory factory, bool removeMustUnderstand)
        {
            m_factory = factory;
            m_removeMustUnderstand = removeMustUnderstand;
            m_innerEncoder = factory.InnerMessageFactory.Encoder;
            m_contentType = string.IsNullOrEmpty(m_factory.CharSet) ? m_factory.MediaType : string.Format("{0}; charset={1}", m_factory.MediaType, m_factory.CharSet);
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
            // Its own check runs only when the base check refuses the value.
            if (base.IsContentTypeSupported(contentType))
            {
                return true;
            }

            // With equal length, the only acceptable match is the media type itself, compared
            // without regard to case.
            if (contentType.Length == MediaType.Length)
            {
                return contentType.Equals(MediaType, StringComparison.OrdinalIgnoreCase);
            }

            // A longer value must start with the media type and continue directly with ';':
            // "TEXT/XML; charset=utf-8" passes, while "text/xmlx" fails on the 'x'. Shorter values
            // fail at StartsWith before the index is read, so the index never runs past the end.
            return contentType.StartsWith(MediaType, StringComparison.OrdinalIgnoreCase) && contentType[MediaType.Length] == ';';
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            // Streamed reads skip the header rewrite entirely.
            return m_innerEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
        }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            // Works on a copy of the segment's bytes, so the incoming buffer is no longer needed
            // once parsing is done.
            var document = Load(buffer);

            foreach (XmlElement header in SelectHeaders(document))
            {
                // Only a Security header in the WSS namespace whose SOAP actor equals
                // RecipientActor loses its actor. Security headers aimed at any other actor keep
                // theirs.
                if (header.LocalName == "Security" && header.NamespaceURI == SecurityNamespace && header.GetAttribute("actor", SoapNamespace) == m_factory.RecipientActor)
                {
                    header.RemoveAttribute("actor", SoapNamespace);
                }

                if (m_removeMustUnderstand)
                {
                    // When enabled, mustUnderstand is dropped from every header element, not only
                    // from Security headers.
                    header.RemoveAttribute("mustUnderstand", SoapNamespace);
                }
            }

            // The incoming buffer goes back to the manager here, after parsing and before the
            // inner read, and must not be touched afterwards.
            bufferManager.ReturnBuffer(buffer.Array);
            // The rewritten bytes sit in a new buffer from the same manager, at offset 0, and are
            // passed to the inner encoder's buffered read.
            return m_innerEncoder.ReadMessage(Save(document, bufferManager, 0), bufferManager, contentType);
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            // Streamed writes are passed on unchanged, so no actor is added on this path.
            m_innerEncoder.WriteMessage(message, stream);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            // The inner encoder writes to a stream: Mono's buffered text encoder gives a segment
            // as long as the whole buffer.
            var rawMessage = new MemoryStream();
            m_innerEncoder.WriteMessage(message, rawMessage);
            // ToArray gives exactly the bytes written, so the segment covers the whole message.
            var document = Load(new ArraySegment<byte>(rawMessage.ToArray()));

            foreach (XmlElement header in SelectHeaders(document))
            {
                if (header.LocalName == "Security" && header.NamespaceURI == SecurityNamespace)
                {
                    // The attribute takes the envelope's prefix and the SOAP 1.1 namespace, so an
                    // envelope prefixed "s" yields s:actor. Appending replaces any actor with the
                    // same local name and namespace already on the header, so the header carries
                    // SenderActor either way.
                    var actor = document.CreateAttribute(document.DocumentElement.Prefix, "actor", SoapNamespace);
                    actor.Value = m_factory.SenderActor;
                    header.Attributes.Append(actor);
                }
            }

            // The returned segment starts at messageOffset, leaving the leading bytes of the
            // buffer free for the transport.
            return Save(document, bufferManager, messageOffset);
        }

        private static XmlDocument Load(ArraySegment<byte> buffer)
        {
            // PreserveWhitespace keeps whitespace nodes, so whitespace between elements survives
            // the load and save round trip.
            var document = new XmlDocument { PreserveWhitespace = true };
            var bytes = new byte[buffer.Count];
            // Copies just Count bytes from Offset, so bytes outside the segment in a pooled array
            // are never parsed.
            Array.Copy(buffer.Array, buffer.Offset, bytes, 0, bytes.Length);
            document.Load(new MemoryStream(bytes));
            return document;
        }

        private static XmlNodeList SelectHeaders(XmlDocument document)
        {
            var namespaceManager = new XmlNamespaceManager(document.NameTable);
            namespaceManager.AddNamespace("s", SoapNamespace);
            // Matches only the direct children of Header under a root Envelope in the SOAP 1.1
            // namespace. A message in another envelope namespace yields no nodes and passes
            // through unchanged.
            return document.SelectNodes("/s:Envelope/s:Header/*", namespaceManager);
        }

        private static ArraySegment<byte> Save(XmlDocument document, BufferManager bufferManager, int messageOffset)
        {
            var stream = new MemoryStream();
            // Writes UTF-8 without a byte order mark. The writer is disposed before the stream is
            // read, so all output is flushed.
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
            {
                document.Save(writer);
            }

            var body = stream.ToArray();
            // TakeBuffer may return a larger array, so the segment length is the body length
            // rather than the array length. For a 500-byte body at offset 64, the code asks for
            // 564 bytes and returns bytes 64 through 563.
            var buffer = bufferManager.TakeBuffer(body.Length + messageOffset);
            Array.Copy(body, 0, buffer, messageOffset, body.Length);
            return new ArraySegment<byte>(buffer, messageOffset, body.Length);
        }
    }
}
