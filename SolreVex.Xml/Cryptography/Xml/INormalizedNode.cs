/*
 * Implementers write their own text to a writer using a namespaces context.
 */
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal interface INormalizedNode
    {
        void WriteText(NormalTextWriter writer, XmlNamespacesContext namespacesContext);
    }
}
