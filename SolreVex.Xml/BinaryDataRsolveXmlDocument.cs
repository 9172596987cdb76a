/*
 * Builds documents whose text nodes are all BinaryResolveXmlText, created through the
 * CreateTextNode override and kept in a list, so that one later call can give every one of them
 * the XPaths and namespace manager that decide binary output.
 */
using System.Collections.Generic;
using System.Xml;

namespace SolreVex.Xml
{
    internal class BinaryDataRsolveXmlDocument : XmlDocument
    {
        private readonly List<BinaryResolveXmlText> _xmlTextNodes = new List<BinaryResolveXmlText>();

        /// <summary>
        /// Only text nodes created before this call are configured, so load or build the document
        /// first.
        /// </summary>
        public void SetBinaryDataXPaths(IEnumerable<string> xPaths, XmlNamespaceManager namespaceManager)
        {
            foreach (var xmlText in _xmlTextNodes)
            {
                xmlText.SetBinaryDataXPaths(xPaths, namespaceManager);
            }
        }

        public override XmlText CreateTextNode(string text)
        {
            var xmlText = new BinaryResolveXmlText(text, this);
            _xmlTextNodes.Add(xmlText);
            return xmlText;
        }
    }
}
