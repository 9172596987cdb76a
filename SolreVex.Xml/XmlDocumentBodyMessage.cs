/*
 * A WCF message whose body is an XmlDocument, with an empty header collection for the given
 * version and empty properties.
 */
using System.Xml;
using System.ServiceModel.Channels;

namespace SolreVex.Xml
{
    /// <summary>
    /// Сообщение, тело которого записывается из XmlDocument.
    /// </summary>
    internal class XmlDocumentBodyMessage : Message
    {
        /// <summary>
        /// The document is stored by reference, so changes made to it before the body is written
        /// appear in the message.
        /// </summary>
        private readonly XmlDocument _body;
        private readonly MessageHeaders _headers;
        private readonly MessageProperties _properties;
        private readonly MessageVersion _version;

        public XmlDocumentBodyMessage(MessageVersion version, XmlDocument body)
        {
            _version = version;
            _body = body;
            _headers = new MessageHeaders(_version);
            _properties = new MessageProperties();
        }

        /// <summary>
        /// Requires the document to have a root element, because DocumentElement is null otherwise.
        /// </summary>
        protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
        {
            // Only the root element goes into the body, without an XML declaration.
            _body.DocumentElement.WriteTo(writer);
        }

        public override MessageHeaders Headers
        {
            get { return _headers; }
        }

        public override MessageProperties Properties
        {
            get { return _properties; }
        }

        public override MessageVersion Version
        {
            get { return _version; }
        }
    }
}
