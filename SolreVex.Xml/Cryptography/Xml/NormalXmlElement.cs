/*
 * An element that writes itself in the normalized form. It always writes explicit start and end
 * tags, even when empty, and replaces namespace prefixes with ones generated by the shared
 * context. Each xmlns declaration is emitted on the element where that namespace first enters
 * scope. Attributes are sorted by their CompareTo, and children are written recursively. WriteText
 * calls the helpers in a fixed order, so every Enter on the context is matched by one Exit before
 * it returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal class NormalXmlElement : XmlElement, INormalizedNode
    {
        protected internal NormalXmlElement( string prefix, string localName, string namespaceUri, XmlDocument doc) : base(prefix, localName, namespaceUri, doc)
        {
        }

        void INormalizedNode.WriteText(NormalTextWriter writer, XmlNamespacesContext nsContext)
        {
            // Entering the element's namespace before the start tag makes its prefix available to
            // GetPrefix and queues it for declaration. An empty namespace pushes a placeholder, so
            // the final ExitContext still balances.
            nsContext.EnterContext(NamespaceURI);
            var sortedAttributes = SortAttributes();

            WriteStartElemrntOpenTag(writer, nsContext);
            // Attribute namespaces are entered after the tag name but before Render, so a
            // namespace first used by an attribute is also declared on this element.
            EnterNsContextForAttributes(nsContext, sortedAttributes);

            WriteXmlNamespaces(writer, nsContext);
            WriteAttributes(writer, nsContext, sortedAttributes);

            WriteStartElemrntCloseTag(writer);
            WriteChildNodes(writer, nsContext);

            ExitNsContextForAttributes(nsContext, sortedAttributes);
            // The end tag is written before the element's context is exited, because GetPrefix
            // throws once the namespace is no longer on the stack.
            WriteEndElement(writer, nsContext);

            nsContext.ExitContext();
        }

        private void WriteEndElement(NormalTextWriter writer, XmlNamespacesContext nsContext)
        {
            writer.WriteString("</");
            if (!string.IsNullOrEmpty(NamespaceURI))
            {
                writer.WriteString(nsContext.GetPrefix(NamespaceURI) + ":");
            }
            writer.WriteString(LocalName + ">");
        }

        private void WriteChildNodes(NormalTextWriter writer, XmlNamespacesContext nsContext)
        {
            if (HasChildNodes)
            {
                foreach (XmlNode childNode in ChildNodes)
                {
                    // A CDATA section is written as escaped text.
                    var normalNode = (childNode.NodeType == XmlNodeType.CDATA ? OwnerDocument.CreateTextNode(childNode.Value) : childNode) as INormalizedNode;
                    // Child nodes that are not INormalizedNode, such as comments and processing
                    // instructions, produce no output.
                    if (normalNode != null)
                    {
                        normalNode.WriteText(writer, nsContext);
                    }
                }
            }
        }

        private static void WriteStartElemrntCloseTag(NormalTextWriter writer)
        {
            writer.WriteString(">");
        }

        private void ExitNsContextForAttributes(XmlNamespacesContext nsContext, List<NormalXmlAttribute> sortedAttributes)
        {
            if (HasAttributes)
            {
                IEnumerator<NormalXmlAttribute> enumerator = sortedAttributes.GetEnumerator();
                enumerator.Reset();
                while (enumerator.MoveNext())
                {
                    // One pop per attribute mirrors the one push per attribute in
                    // EnterNsContextForAttributes, including the placeholder pushed for an
                    // attribute without a namespace.
                    nsContext.ExitContext();
                }
            }
        }

        private void WriteAttributes(NormalTextWriter writer, XmlNamespacesContext nsContext, List<NormalXmlAttribute> sortedAttributes)
        {
            if (HasAttributes)
            {

                foreach (XmlAttribute attr in sortedAttributes)
                {
                    var normalAttr = attr as INormalizedNode;
                    if (normalAttr != null)
                    {
                        normalAttr.WriteText(writer, nsContext);
                    }
                }
            }
        }

        private static void WriteXmlNamespaces(NormalTextWriter writer, XmlNamespacesContext nsContext)
        {
            // Render returns the queued namespaces and clears the queue, so a namespace that has
            // just entered scope is declared on this element only.
            var unrendered = nsContext.Render();
            if (unrendered.Any())
            {
                foreach (var ns in unrendered)
                {
                    writer.WriteString(string.Format(" xmlns:{0}=\"{1}\"", nsContext.GetPrefix(ns), ns));
                }
            }
        }

        private void EnterNsContextForAttributes(XmlNamespacesContext nsContext, List<NormalXmlAttribute> sortedAttributes)
        {
            if (HasAttributes)
            {
                foreach (XmlAttribute attr in sortedAttributes)
                {
                    nsContext.EnterContext(attr.NamespaceURI);
                }
            }
        }

        private List<NormalXmlAttribute> SortAttributes()
        {
            List<NormalXmlAttribute> attributesSorted = null;

            if (HasAttributes)
            {
                // Cast throws if any attribute is not a NormalXmlAttribute, which holds when
                // attributes come from NormalXmlDocument.CreateAttribute. The list stays null when
                // there are no attributes, and each helper guards against that with HasAttributes.
                attributesSorted = Attributes.Cast<NormalXmlAttribute>().ToList();
                attributesSorted.Sort();
            }

            return attributesSorted;
        }

        private void WriteStartElemrntOpenTag(NormalTextWriter writer, XmlNamespacesContext nsContext)
        {
            writer.WriteString("<");

            if (!string.IsNullOrEmpty(NamespaceURI))
            {
                writer.WriteString(nsContext.GetPrefix(NamespaceURI) + ":");
            }

            writer.WriteString(LocalName);
        }
    }
}
