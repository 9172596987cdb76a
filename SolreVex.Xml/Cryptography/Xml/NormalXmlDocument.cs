/*
 * A document that builds its nodes as the Normal* types and serializes them in the normalized
 * form. ImportNode copies a node through the overridden Create methods, so the copy is made of
 * normalizing elements, attributes, text and whitespace. It then strips every namespace
 * declaration from the copy. WriteNormalized walks the top-level children with one shared
 * namespace context, which regenerates the prefixes and declarations.
 */
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal class NormalXmlDocument : XmlDocument
    {
        public void WriteNormalized(NormalTextWriter writer)
        {
            XmlNamespacesContext nsContext = new XmlNamespacesContext();

            // Top-level nodes that are not INormalizedNode, such as an XML declaration or a
            // comment, produce no output.
            foreach (XmlNode childNode in ChildNodes)
            {
                var normalNode = childNode as INormalizedNode;
                if (normalNode != null)
                {
                    normalNode.WriteText(writer, nsContext);
                }
            }
        }

        public override XmlElement CreateElement(string prefix, string localName, string namespaceURI)
        {
            return new NormalXmlElement(prefix, localName, namespaceURI, this);
        }

        public override XmlAttribute CreateAttribute(string prefix, string localName, string namespaceURI)
        {
            return new NormalXmlAttribute(prefix, localName, namespaceURI, this);
        }

        public override XmlWhitespace CreateWhitespace(string text)
        {
            return new NormalXmlWhitespace(text, this);
        } 
        
         public override XmlText CreateTextNode(string text)
        {
            return new NormalXmlText(text, this);
        }

        public override XmlNode ImportNode(XmlNode node, bool deep)
        {
            // xmlns attributes are removed because otherwise they would be written as ordinary
            // attributes in the xmlns namespace under a generated prefix, alongside the
            // declarations the context emits itself.
            XmlNode nodeImported = base.ImportNode(node, deep);

            // После импорта убираем объявления пространств имен, чтобы не оставались неверные префиксы
            RemoveDeclaredNamespaces(nodeImported);

            return nodeImported;
        }

        private static void RemoveDeclaredNamespaces(XmlNode node)
        {
            //Убираем необходимость повторного объявления пространств имен
            RemoveDeclaredNamespacesRecursive(node);
        }

        private static void RemoveDeclaredNamespacesRecursive(XmlNode node)
        {
            var importedElement = node as XmlElement;
            if (importedElement != null)
            {
                if (importedElement.HasAttributes)
                {
                        // Matches are collected first and removed afterwards, because removing
                        // from the attribute collection while enumerating it is not allowed.
                        var removed = new System.Collections.Generic.List<XmlAttribute>(importedElement.Attributes.Count);
                        foreach (XmlAttribute attr in importedElement.Attributes)
                        {
                            if (attr.NamespaceURI == "http://www.w3.org/2000/xmlns/")
                            {
                                removed.Add(attr);
                            }
                        }
                        foreach (XmlAttribute attrToRemove in removed)
                        {
                            importedElement.Attributes.Remove(attrToRemove);
                        }
                }

                // The recursion only descends through elements, since other node types carry no
                // attributes.
                if (node.HasChildNodes)
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        RemoveDeclaredNamespacesRecursive(child);
                    }
                }
            }
        }
    }
}
