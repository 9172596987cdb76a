/*
 * Writes any node's standard XML serialization to a NormalTextWriter. It renders the node with
 * XmlTextWriter into memory, then decodes the result in the writer's encoding.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    static class XmlNodeExtensions
    {
        public static void WriteTo(this XmlNode node, NormalTextWriter writer)
        {
            var memoryStream = new MemoryStream();
            var wr = new XmlTextWriter(memoryStream, writer.Encoding);
            node.WriteTo(wr);
            wr.Flush();
            memoryStream.Position = 0;

            TextReader textReader = new StreamReader(memoryStream, writer.Encoding);

            writer.WriteString(textReader.ReadToEnd());
        }
    }
}
