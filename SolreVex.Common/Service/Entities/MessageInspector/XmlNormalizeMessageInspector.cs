/*
 * Rewrites the body of every outgoing non-fault request through XmlDsigSmevNormalizationTransform,
 * set to the exclusive canonicalization algorithm, and sends the transformed document in place of
 * the original body. Headers and properties are copied from the original request, and replies pass
 * through unchanged.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Security.Cryptography.Xml;
using SolreVex.Xml.Cryptography.Xml;

namespace SolreVex.Common.Service.Entities.MessageInspector
{
    class XmlNormalizeMessageInspector : IClientMessageInspector
    {
        #region Ctor

        public XmlNormalizeMessageInspector()
        {
        }

        #endregion

        #region IClientMessageInspector Members

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            if (!request.IsFault)
            {
                // The buffered copy replaces the consumed original as the source for reading the
                // body.
                MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);

                XmlDocument document = new XmlDocument { PreserveWhitespace = true };

                XmlReader bodyReader = buffer.CreateMessage().GetReaderAtBodyContents();
                // Mono's body reader starts before the first element.
                bodyReader.MoveToContent();
                XmlReader reader = bodyReader.ReadSubtree();

                document.Load(reader);

                // Only the first body element and its subtree reach the transform. Its output
                // stream is parsed into a second document without whitespace preservation.
                XmlDsigSmevNormalizationTransform tr = new XmlDsigSmevNormalizationTransform();
                tr.Algorithm = "http://www.w3.org/2001/10/xml-exc-c14n#";
                tr.LoadInput(document.DocumentElement);
                XmlDocument res = new XmlDocument();
                res.Load( (Stream)tr.GetOutput() );

                XmlNodeReader resReader = new XmlNodeReader(res);

                Message message = Message.CreateMessage(request.Version, null, resReader);

                message.Headers.CopyHeadersFrom(request.Headers);
                message.Properties.CopyProperties(request.Properties);
                request = message;
            }
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        #endregion
    }
}
