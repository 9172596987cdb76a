/*
 * A text node that, when written, can emit its content as binary instead of text. WriteTo builds
 * the absolute path of the parent element from local names and prefixes taken from the namespace
 * manager. If that path exactly equals one of the configured paths and the content passes the
 * Base64 check, it decodes the content and passes the bytes to the writer's WriteBase64. Otherwise
 * it writes as a normal text node, which is also what happens before SetBinaryDataXPaths is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace SolreVex.Xml
{
    internal class BinaryResolveXmlText : XmlText
    {
        private IEnumerable<string> _xPaths;
        private XmlNamespaceManager _namespaceManager;
        
        protected internal BinaryResolveXmlText(string text, XmlDocument doc) : base(text, doc)
        {
        }

        public void SetBinaryDataXPaths(IEnumerable<string> xPaths, XmlNamespaceManager namespaceManager)
        {
            if (xPaths == null)
            {
                throw new ArgumentException("xPaths");
            }

            _xPaths = xPaths;

            if (namespaceManager == null)
            {
                throw new ArgumentException("namespaceManager");
            }
            _namespaceManager = namespaceManager;
        }

        public override void WriteTo(XmlWriter w)
        {

            // Both the path match and the Base64 check must hold; a text node whose parent is not
            // an element is never converted.
            if (_xPaths != null && _xPaths.Any() && ParentNode != null && ParentNode.NodeType == XmlNodeType.Element &&
               IsBase64String(InnerText) && NeedConvertToRawBinary())
            {
                    var binaryData = Convert.FromBase64String(InnerText);
                   
                    w.WriteBase64(binaryData, 0, binaryData.Length);
            }
            else
            {
                base.WriteTo(w);
            }
        }

        private bool NeedConvertToRawBinary()
        {
            var currentXPath = GetParentXPath();
            // This is plain string equality, so a configured path must be absolute and use the
            // same prefixes; a path with predicates, wildcards or '//' never matches.
            return _xPaths.Any((xPath) => currentXPath == xPath);
        }

        /// <summary>
        /// Rules after trimming: the length is a multiple of 4, only Base64 alphabet characters,
        /// and at most two '='. An empty string passes.
        /// </summary>
        public static bool IsBase64String(string s)
        {
            s = s.Trim();
            return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,2}$", RegexOptions.None);
        }

        private string GetParentXPath()
        {
            var parent = ParentNode;
            var path = GetFullName(parent);

            // Example: text inside <basic:Content> under the root <types:Message> gives
            // '/types:Message/basic:Content'. The loop stops just below the document node.
            while (parent.ParentNode != null && parent.ParentNode.NodeType != XmlNodeType.Document)
            {
                parent = parent.ParentNode;
                path = string.Format("{0}/{1}", GetFullName(parent), path);
            }

            path = "/" + path;

            return path;
        }

        private string GetFullName(XmlNode node)
        {
            var name = node.LocalName;
            if (!string.IsNullOrEmpty(node.NamespaceURI))
            {
                // LookupPrefix returns null for a namespace that is not registered, which leaves
                // the prefix empty and yields ':Name'.
                var prefix = _namespaceManager.LookupPrefix(node.NamespaceURI);
                name = string.Format("{0}:{1}", prefix, name);
            }
            return name;
        }
    }
}
