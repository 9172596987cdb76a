/*
 * Wraps a string of XML markup so that XmlSerializer writes it unchanged as the wrapper element's
 * content and reads that inner markup back into the same string. The two-argument constructor can
 * also strip a leading XML declaration by parsing the text and serializing the document again.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SolreVex.Common.Helpers
{
    [ComVisible(true)]
    public class XmlData : IXmlSerializable
    {
        public XmlData()
        {
        }

        public XmlData(string xmlData)
        {
            Data = xmlData;
        }

        public XmlData(string xmlData, bool eraseXmlDeclaration)
        {
            Data = xmlData;
            // When the flag is false the string is stored as given and never parsed. When it is
            // true, LoadXml throws on malformed input.
            if (eraseXmlDeclaration)
            {
                var doc = new XmlDocument();
                doc.LoadXml(xmlData);
                var node = doc.FirstChild;
                // An XML declaration is the document's first node and has the local name "xml". If
                // the first node is anything else, Data keeps the original text; otherwise Data
                // becomes the document's reserialized markup.
                if (String.Compare(node.LocalName, "xml", true, CultureInfo.InvariantCulture) == 0)
                {
                    doc.RemoveChild(node);
                    Data = doc.InnerXml;
                }
            }
        }

        #region ISerialization Members

        [XmlIgnore]
        public string Data { get; set; }

        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            // Returning null is the usual IXmlSerializable answer when no schema is provided.
            return null;
        }

        /// <summary>
        /// Reads back the markup that WriteXml wrote and moves past the wrapper's end tag.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            Data = reader.ReadInnerXml();
        }

        public void WriteXml(XmlWriter writer)
        {
            // WriteRaw does not escape its argument, so Data must already be valid markup for the
            // element's content.
            writer.WriteRaw(Data);
        }

        #endregion
    }
}
