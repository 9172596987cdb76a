/*
 * Signs the AppData element in the body of each outgoing non-fault request with the configured
 * X.509 certificate and puts the enveloped XML signature inside that element. The body is
 * buffered, loaded into a whitespace-preserving document, signed, and then rebuilt into a new
 * message that carries the original headers and properties. Replies are left untouched.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;

namespace SolreVex.Common.Service.Entities.MessageInspector
{
    class SigningMessageInspector : IClientMessageInspector
    {
        private X509Certificate2 Certificate { get; set; }

        public SigningMessageInspector(X509Certificate2 certificate)
        {
            if (certificate == null)
                throw new ArgumentNullException("certificate");

            Certificate = certificate;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            if (!request.IsFault)
            {
                // Buffering consumes the original message, which is why each path afterwards
                // replaces request with a message created either from the buffer or from the
                // signed document.
                MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);

                XmlDocument document = new XmlDocument { PreserveWhitespace = true };

                XmlReader bodyReader = buffer.CreateMessage().GetReaderAtBodyContents();
                // Mono's body reader starts before the first element.
                bodyReader.MoveToContent();
                XmlReader reader = bodyReader.ReadSubtree();

                document.Load(reader);

                // Only the first AppData element is signed, and without one the request is
                // restored unsigned from the buffer.
                var elementsByTagName = document.GetElementsByTagName("AppData");
                var appData = elementsByTagName.Item(0) as XmlElement;
                if (appData == null)
                {
                    request = buffer.CreateMessage();
                    return null;
                }

                // The Id attribute gives the reference URI #_AppData a target to resolve.
                XmlAttribute attr = document.CreateAttribute("Id");
                attr.Value = "_AppData";
                appData.Attributes.Append(attr);

                SignedXml signedXml = new SignedXml(appData);
                signedXml.SigningKey = Certificate.PrivateKey;
                signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
                signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#gostr34102001-gostr3411";

                Reference reference = new Reference();
                reference.Uri = "#_AppData";
                reference.DigestMethod = "http://www.w3.org/2001/04/xmldsig-more#gostr3411";
                // The enveloped transform is needed because the signature ends up inside the
                // element it signs. Without it, the digest would cover the signature itself.
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigExcC14NTransform());

                signedXml.AddReference(reference);

                KeyInfo keyInfo = new KeyInfo();
                // The certificate goes into KeyInfo so that a receiver can check the signature
                // without having the certificate beforehand.
                keyInfo.AddClause(new KeyInfoX509Data(Certificate));
                signedXml.KeyInfo = keyInfo;
                signedXml.ComputeSignature();

                XmlElement xmlDigitalSignature = signedXml.GetXml();

                appData.AppendChild(document.ImportNode(xmlDigitalSignature, true));

                XmlNodeReader xnr = new XmlNodeReader(document);

                // A null action is passed to the new message, and the original action header comes
                // back through CopyHeadersFrom.
                Message message = Message.CreateMessage(request.Version, null, xnr);

                message.Headers.CopyHeadersFrom(request.Headers);
                message.Properties.CopyProperties(request.Properties);
                request = message;
            }
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }
    }
}
