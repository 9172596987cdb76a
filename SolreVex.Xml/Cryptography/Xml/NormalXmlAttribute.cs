using System;
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal class NormalXmlAttribute : XmlAttribute, INormalizedNode, IComparable
    {
        protected internal NormalXmlAttribute(string prefix, string localName, string namespaceURI, XmlDocument doc) : base(prefix, localName, namespaceURI, doc)
        {
        }

        /// <summary>
        /// Writes ' prefix:name="value"' with the value's ampersand, less-than and quote escaped. The prefix must already be
        /// in context, which the element ensures by entering attribute namespaces before writing.
        /// </summary>
        void INormalizedNode.WriteText( NormalTextWriter writer, XmlNamespacesContext nsContext)
        {
            writer.WriteString(" ");

            if (!string.IsNullOrEmpty(NamespaceURI))
            {
                writer.WriteString(nsContext.GetPrefix(NamespaceURI) + ":");
            }

            writer.WriteString(string.Format("{0}=\"{1}\"", LocalName, Value.Replace("&", "&amp;").Replace("<", "&lt;").Replace("\"", "&quot;")));
        }

        /// <summary>
        /// Ordinal order: attributes with a namespace come first, by URI and then by local name,
        /// followed by attributes without a namespace, by local name. A non-attribute argument
        /// sorts after this one.
        /// </summary>
        public int CompareTo(object obj)
        {
            var first = this;
            var second = obj as XmlAttribute;

            if (second == null)
            {
                return -1;
            }

            string firstNamespaceUri = first.NamespaceURI;
            string firstLocalName = first.LocalName;
            string secondNamespaceUri = second.NamespaceURI;
            string secondLocalName = second.LocalName;

            // 1. Без пространств имен.
            if (string.IsNullOrEmpty(firstNamespaceUri) && string.IsNullOrEmpty(secondNamespaceUri))
            {
                return string.Compare(firstLocalName, secondLocalName, StringComparison.Ordinal);
            }

            // 2. Обе с пространствами имен.
            if (!string.IsNullOrEmpty(firstNamespaceUri) && !string.IsNullOrEmpty(secondNamespaceUri))
            {
                // 2.1. Сравниваем неймспейсы.
                var compare = string.Compare(firstNamespaceUri, secondNamespaceUri, StringComparison.Ordinal);
                if (compare != 0)
                {
                    return compare;
                }

                // 2.2. Неймспейсы одинаковые, сравниваем локальные имена.
                return string.Compare(firstLocalName, secondLocalName, StringComparison.Ordinal);
            }

            // 3. Нет неймспейса - всегда в начале.
            if (string.IsNullOrEmpty(firstNamespaceUri))
            {
                // A result of 1 puts the attribute without a namespace after the one that has a
                // namespace.
                return 1;
            }

            // 4. Меньше - не содержит неймспейса.
            return -1;
        }
    }
}
