/*
 * A text node whose normalized output is its ordinary XML form, produced by the
 * XmlNodeExtensions.WriteTo overload, so XmlTextWriter escapes its characters.
 */
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal class NormalXmlText : XmlText, INormalizedNode
    {
        protected internal NormalXmlText(string strData, XmlDocument doc) : base(strData, doc)
        {
        }    
        
        public void WriteText(NormalTextWriter writer, XmlNamespacesContext namespacesContext)
        {
            // Выполняем запись без нормализации
            this.WriteTo(writer);
        }
    }
}
