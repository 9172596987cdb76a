using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SolreVex.Common.Helpers
{
    /// <summary>
    /// Класс, который предоставляет методы для работы с сериализацией/десериализацией xml
    /// </summary>
    public class XmlSerialization
    {
        /// <summary>
        /// десериализует xml в объект указанного типа
        /// </summary>
        /// <typeparam name="T">тип объекта</typeparam>
        /// <param name="xml">xml, которую нужно десериализовать</param>
        /// <returns>объект указанного типа</returns>
        public static T Deserialize<T>(string xml)
        {
            var stringReader = new StringReader(xml);
            var serializer = new XmlSerializer(typeof (T));

            using (var xmlReader = XmlReader.Create(stringReader))
            {
                // XmlSerializer wraps malformed XML and root element mismatches in
                // InvalidOperationException.
                return (T) serializer.Deserialize(xmlReader);
            }
        }

        /// <summary>
        /// сериализует объект в xml
        /// </summary>
        /// <param name="obj">объект, который нужно сериализовать</param>
        /// <returns>xml содержимое объекта</returns>
        public static string Serialize(object obj)
        {
            var stringBuilder = new StringBuilder();
            // A plain StringWriter reports UTF-16, and XmlWriter writes that into the declaration.
            // This wrapper makes the declaration say utf-8.
            var stringWriter = new StringWriterWithEncoding(stringBuilder, Encoding.UTF8);

            // With a TextWriter as the target, the declared encoding comes from the writer, not
            // from these settings. CloseOutput also closes stringWriter, but the builder stays
            // readable.
            var settings = new XmlWriterSettings
            {
                Indent = true,
                CloseOutput = true,
                Encoding = Encoding.UTF8
            };

            // The runtime type is used, so derived objects serialize with their own members. A
            // null obj throws here.
            var serializer = new XmlSerializer(obj.GetType());

            using (var xmlWriter = XmlWriter.Create(stringWriter, settings))
            {
                serializer.Serialize(xmlWriter, obj);
                xmlWriter.Close();
            }

            return stringBuilder.ToString();
        }


        /// <summary>
        /// класс, который предоставляет возможность кодировки xml строки
        /// </summary>
        private class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding _encoding;

            /// <summary>
            /// конструктор
            /// </summary>
            /// <param name="sb">исходная строка</param>
            /// <param name="encoding">кодировка, которую нужно использовать</param>
            public StringWriterWithEncoding(StringBuilder sb, Encoding encoding)
                : base(sb)
            {
                _encoding = encoding;
            }

            public override Encoding Encoding
            {
                get { return _encoding; }
            }
        }
    }
}
