/*
 * An XML-DSig transform that takes an XmlNode or a stream, copies the source element into a
 * NormalXmlDocument and returns its normalized serialization as a UTF-8 MemoryStream. LoadInput
 * only records the source node and all the work happens in GetOutput, so LoadInput must be called
 * first. Inner XML cannot be loaded, and the transform contributes none.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    public class XmlDsigSmevNormalizationTransform : Transform
    {
        private XmlNode _sourceNode;

        public XmlDsigSmevNormalizationTransform()
        {
            // This algorithm URI identifies the transform in the signature's Transform element.
            Algorithm = "urn://smev-gov-ru/xmldsig/transform";
        }

        public override void LoadInnerXml(XmlNodeList nodeList)
        {
            throw new NotSupportedException();
        }

        protected override XmlNodeList GetInnerXml()
        {
            var doc = new XmlDocument();
            var transformElement = doc.CreateElement("Transform", SignedXml.XmlDsigNamespaceUrl);

            if (!string.IsNullOrEmpty(Algorithm))
            {
                transformElement.SetAttribute("Algorithm", Algorithm);
            }

            // The element has only an attribute and no child nodes, so the returned list is empty.
            return transformElement.ChildNodes;
        }


        /// <summary>
        /// Only XmlNode and Stream are handled; a whole document is read from its root element. Any
        /// other input type leaves the previous source in place.
        /// </summary>
        public override void LoadInput(object obj)
        {
            var xmlNode = obj as XmlNode;
            if (xmlNode != null)
            {
                _sourceNode = (xmlNode as XmlDocument)?.DocumentElement ?? xmlNode;
            }

            var stream = obj as Stream;
            if (stream != null)
            {
                var doc = new XmlDocument();
                // Whitespace is kept while loading, but the normalized writer later drops
                // whitespace nodes anyway.
                doc.PreserveWhitespace = true;
                doc.Load(stream);

                _sourceNode = doc.DocumentElement;
            }
        }

        public override object GetOutput()
        {
            var doc = new NormalXmlDocument();
            var importedNode = doc.ImportNode(_sourceNode, true);
            doc.AppendChild(importedNode);
            var canonicalStream = new MemoryStream();
            doc.WriteNormalized(new NormalTextWriter(Encoding.UTF8, canonicalStream));

            // The stream is rewound so the caller reads the output from its start.
            canonicalStream.Position = 0;
            return canonicalStream;
        }

        public override object GetOutput(Type type)
        {
            if (type == null)
            {
                throw new ArgumentException("type");
            }

            // Contains compares types exactly, so typeof(Stream) is accepted but
            // typeof(MemoryStream) is rejected, even though the output is a MemoryStream.
            if (!OutputTypes.Contains(type))
            {
                throw new ArgumentException("Выходной тип не поддерживается. " + type.Name);
            }

            return GetOutput();
        }

        public override Type[] InputTypes
        {
            get { return new[] {typeof (Stream), typeof (XmlNode)}; }
        }

        public override Type[] OutputTypes
        {
            get { return new[] {typeof (Stream)}; }
        }
    }
}
