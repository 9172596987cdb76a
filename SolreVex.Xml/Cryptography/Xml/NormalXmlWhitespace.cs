/*
 * A whitespace node that writes nothing in normalized output, so indentation and line breaks
 * between elements disappear however the source was loaded.
 */
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal class NormalXmlWhitespace : XmlWhitespace, INormalizedNode
    {
        protected internal NormalXmlWhitespace(string strData, XmlDocument doc) : base(strData, doc)
        {
        }
        
        public void WriteText(NormalTextWriter writer, XmlNamespacesContext namespacesContext)
        {
            //Пробельные символы игнорируются в случае нормализации
        }
    }
}
