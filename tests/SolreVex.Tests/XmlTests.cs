/*
 * Checks XmlDsigSmevNormalizationTransform from outside: the input is loaded as an element, a
 * document or a UTF-8 stream, and the output is read back as text and compared with a fixed
 * expected string. Normalize wraps loading and reading, and Load keeps whitespace so that the
 * transform, not the parser, is shown dropping it.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using SolreVex.Xml.Cryptography.Xml;
using Xunit;

namespace SolreVexTests
{
    public class XmlTests
    {
        /// <summary>
        /// Covers several rules at once: unordered attributes, a comment, an escaped character, one
        /// namespace declared on two siblings, self-closing tags with and without a space, and an
        /// element with no namespace.
        /// </summary>
        private const string Source =
            "<a:Root xmlns:a=\"urn:a\" xmlns:b=\"urn:b\" z=\"1\" b:y=\"2\" a:x=\"3\">\n" +
            "  <!-- note -->\n" +
            "  <a:Child b:attr=\"v\">x &lt; y</a:Child>\n" +
            "  <c:S xmlns:c=\"urn:c\" />\n" +
            "  <c:S xmlns:c=\"urn:c\"/>\n" +
            "  <Plain>t</Plain>\n" +
            "</a:Root>";

        // Prefixes renumbered ns1.. (a namespace leaving scope gets a new number), declarations only where first used,
        // attributes with a namespace first (by URI, then name), whitespace and comments dropped, end tags always written.
        private const string Normalized =
            "<ns1:Root xmlns:ns1=\"urn:a\" xmlns:ns2=\"urn:b\" ns1:x=\"3\" ns2:y=\"2\" z=\"1\">" +
            "<ns1:Child ns2:attr=\"v\">x &lt; y</ns1:Child>" +
            "<ns3:S xmlns:ns3=\"urn:c\"></ns3:S><ns4:S xmlns:ns4=\"urn:c\"></ns4:S>" +
            "<Plain>t</Plain></ns1:Root>";

        private static string Normalize(object input)
        {
            var transform = new XmlDsigSmevNormalizationTransform();
            transform.LoadInput(input);
            // GetOutput without a type returns a Stream, which is read here as UTF-8.
            using (var reader = new StreamReader((Stream)transform.GetOutput(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static XmlElement Load(string xml)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        [Fact]
        public void NormalizesElementTheSmevWay()
        {
            Assert.Equal(Normalized, Normalize(Load(Source)));
            // CDATA becomes escaped text merged with the text node that follows it.
            Assert.Equal("<r>a &lt; b, c</r>", Normalize(Load("<r><![CDATA[a < b]]>, c</r>")));
        }

        [Fact]
        public void StreamInputGivesSameOutputAndOnlyStreamIsOutput()
        {
            Assert.Equal(Normalized, Normalize(new MemoryStream(Encoding.UTF8.GetBytes(Source))));
            Assert.Equal(Normalized, Normalize(Load(Source).OwnerDocument));

            var transform = new XmlDsigSmevNormalizationTransform();
            transform.LoadInput(Load(Source));
            // Requesting an XmlDocument output throws, so a caller must take the stream.
            Assert.Throws<ArgumentException>(() => transform.GetOutput(typeof(XmlDocument)));
        }

        [Fact]
        public void MarkupInAttributeValueStaysWellFormed()
        {
            // The inspector loads the output back into an XmlDocument.
            var output = Normalize(Load("<r a=\"x &amp; &lt;y&gt; &quot;z&quot;\">&amp;</r>"));
            var document = new XmlDocument();
            document.LoadXml(output);
            // Escapes in the attribute survive normalization, so the reloaded value equals the
            // original decoded text.
            Assert.Equal("x & <y> \"z\"", document.DocumentElement.GetAttribute("a"));
        }
    }
}
