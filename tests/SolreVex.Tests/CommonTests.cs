/*
 * Unit tests for the library's helpers: XML and JSON serialization, the reading of SMEV SOAP
 * envelopes into a MethodResult, the decoding and lookup of certificates, the status descriptions
 * and the lines the logger writes to its file. The decoding tests build their envelopes by hand
 * and embed the client certificate, which ClientCertificateBase64 reads from
 * stubs/certs/client.crt. The logger test works on the shared Logger.Instance, so it puts back the
 * version it changes before it reads the log file.
 */
using System;
using System.IO;
using System.Linq;
using SolreVex.Common.Helpers;
using SolreVex.Common.Service.ClientEntities;
using SolreVex.Common.Service.Entities;
using SolreVex.Logging;
using Xunit;

namespace SolreVexTests
{
    public class CommonTests
    {
        /// <summary>
        /// The serial number the client certificate in stubs/certs/client.crt must decode to,
        /// whether it is read directly or taken from the BinarySecurityToken of a decoded envelope.
        /// </summary>
        private const string ClientSerial = "11FA4F5922655F528940C3C7698CF37DA59020FB";
        private const string ClientName = "SolreVex Test Client";

        private static readonly ServiceMethodDescription Description = new ServiceMethodDescription { Departament = "ФНС", ServiceName = "ЕГРЮЛ", MethodName = "ShortLegalPersonInfo" };

        /// <summary>
        /// Walks up from the test output folder, one parent at a time, until a folder holds
        /// stubs/certs/client.crt. It then joins the PEM body lines into one Base64 string, leaving
        /// out the lines that start with "-----".
        /// </summary>
        private static string ClientCertificateBase64()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs/certs/client.crt")))
            {
                dir = dir.Parent;
            }
            return string.Concat(File.ReadAllLines(Path.Combine(dir.FullName, "stubs/certs/client.crt")).Where(l => !l.StartsWith("-----")));
        }

        [Fact]
        public void XmlSerializationRoundTripInUtf8()
        {
            var xml = XmlSerialization.Serialize(Description);
            // Checks the declared encoding as well as the round trip, so a serializer that wrote
            // another encoding into the declaration would fail here.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            var back = XmlSerialization.Deserialize<ServiceMethodDescription>(xml);
            Assert.Equal(new[] { "ФНС", "ЕГРЮЛ", "ShortLegalPersonInfo" }, new[] { back.Departament, back.ServiceName, back.MethodName });
        }

        /// <summary>
        /// Puts an XmlData member before a plain string. After reading the markup of Data, the
        /// deserializer must still find and read the next member, After.
        /// </summary>
        public class WithXmlData
        {
            public XmlData Data { get; set; }
            public string After { get; set; }
        }

        [Fact]
        public void XmlDataRoundTripKeepsMarkupAndNextMember()
        {
            // The markup "<b>1</b>" must come back as the same text in Data.Data and not as
            // escaped characters.
            var back = XmlSerialization.Deserialize<WithXmlData>(XmlSerialization.Serialize(new WithXmlData { Data = new XmlData("<b>1</b>"), After = "next" }));
            Assert.Equal("<b>1</b>", back.Data.Data);
            Assert.Equal("next", back.After);
        }

        [Fact]
        public void JsonSerializationOfObject()
        {
            Assert.Equal("{\"Departament\":\"ФНС\",\"ServiceName\":\"ЕГРЮЛ\",\"MethodName\":\"ShortLegalPersonInfo\"}", JsonSerialization.Serialize(Description));
        }

        [Fact]
        public void DecodeSoapXmlFillsResult()
        {
            // A response envelope with the client certificate in a wsse:Security header for the
            // recipient actor, an SMEV header for the smev actor, and a Message block in the
            // default rev120315 namespace carrying Date and OriginRequestIdRef.
            var soap =
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" +
                "<s:Header>" +
                "<wsse:Security s:actor=\"http://smev.gosuslugi.ru/actors/recipient\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\">" +
                "<wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId\">" + ClientCertificateBase64() + "</wsse:BinarySecurityToken>" +
                "</wsse:Security>" +
                "<smev:Header s:actor=\"http://smev.gosuslugi.ru/actors/smev\" xmlns:smev=\"http://smev.gosuslugi.ru/rev120315\"><smev:NodeId>node1</smev:NodeId><smev:MessageId>6a1b2c3d-0000-4000-8000-000000000001</smev:MessageId><smev:TimeStamp>2024-05-06T10:20:30</smev:TimeStamp><smev:MessageClass>RESPONSE</smev:MessageClass></smev:Header>" +
                "</s:Header>" +
                "<s:Body wsu:Id=\"body\"><queryINNFLResponse xmlns=\"http://ws.unisoft/FNSINN/queryINNFL\">" +
                "<Message xmlns=\"http://smev.gosuslugi.ru/rev120315\"><Sender><Code>FNS001001</Code><Name>ФНС</Name></Sender><TypeCode>GSRV</TypeCode><Status>RESULT</Status><Date>2024-05-06T10:20:31</Date><ExchangeType>2</ExchangeType><OriginRequestIdRef>req-42</OriginRequestIdRef></Message>" +
                "</queryINNFLResponse></s:Body></s:Envelope>";

            var result = new MethodResult();
            DecodeSoapXml.DecodeIncominSoapXml(soap, result);
            Assert.Equal("6a1b2c3d-0000-4000-8000-000000000001", result.SmevMessageId);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 20, 30), result.SmevTimeStamp);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 20, 31), result.SmevDate);
            Assert.Equal("req-42", result.OriginRequestIdRef);
            // The certificate is taken from the BinarySecurityToken in the header, and it must be
            // the only entry.
            Assert.Equal(ClientSerial, result.IncomingCertificates.Single().SerialNumber);

            // Here the Message block uses an smev: prefix and the envelope has no header. Date and
            // OriginRequestIdRef must still be found, so the lookup goes by namespace and not by
            // prefix.
            var prefixed = new MethodResult();
            DecodeSoapXml.DecodeIncominSoapXml("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><r xmlns=\"urn:r\">" +
                "<smev:Message xmlns:smev=\"http://smev.gosuslugi.ru/rev120315\"><smev:Date>2024-05-06T10:20:31</smev:Date><smev:OriginRequestIdRef>req-43</smev:OriginRequestIdRef></smev:Message>" +
                "</r></s:Body></s:Envelope>", prefixed);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 20, 31), prefixed.SmevDate);
            Assert.Equal("req-43", prefixed.OriginRequestIdRef);
        }

        [Fact]
        public void DecodeSoapXmlWithoutTokenOrText()
        {
            // Starts with values that are not null, so the test can tell what is cleared from what
            // is kept. An envelope without a BinarySecurityToken sets OutcomingCertificates to
            // null, and empty text leaves SmevMessageId as "kept".
            var result = new MethodResult { OutcomingCertificates = new CertificateInfo[0], SmevMessageId = "kept" };
            DecodeSoapXml.DecodeOutcominSoapXml("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body/></s:Envelope>", result);
            Assert.Null(result.OutcomingCertificates);
            DecodeSoapXml.DecodeIncominSoapXml("", result);
            Assert.Equal("kept", result.SmevMessageId);
        }

        [Fact]
        public void DecodeCertificateFromBase64()
        {
            var info = DecodeX509Certificate.DecodeCertificateFromBase64(ClientCertificateBase64());
            Assert.Equal(ClientSerial, info.SerialNumber);
            Assert.Equal(ClientName, info.SubjectName);
            Assert.Equal(ClientName, info.IssueName);
            // Compared in UTC so the result does not depend on the time zone of the machine.
            Assert.Equal(new DateTime(2048, 11, 8, 6, 5, 49, DateTimeKind.Utc), info.NotAfter.ToUniversalTime());

            // This Base64 decodes to plain text and not to a certificate, and the decoder must
            // return null for it rather than throw.
            Assert.Null(DecodeX509Certificate.DecodeCertificateFromBase64("bm90IGEgY2VydGlmaWNhdGU="));
        }

        [Fact]
        public void StatusDescriptions()
        {
            // Each status is paired by position with the description at the same index of the
            // expected array.
            var statuses = new[] { MethodResultStatusType.Created, MethodResultStatusType.CompletedPositive, MethodResultStatusType.CompletedNegative, MethodResultStatusType.Accepted, MethodResultStatusType.NotReady, MethodResultStatusType.Error };
            Assert.Equal(new[] { "Черновик", "Завершен успешно", "Завершен не успешно", "Принят в обработку", "Ответ еще не готов", "Ошибка" },
                statuses.Select(MethodResultStatusDescr.Descryption));
            // The test expects 9 to match none of the handled statuses, and Descryption must throw
            // ArgumentOutOfRangeException for it.
            Assert.Throws<ArgumentOutOfRangeException>(() => MethodResultStatusDescr.Descryption((MethodResultStatusType)9));
        }

        [Fact]
        public void CertificateByThumbprint()
        {
            // Expects a certificate with this thumbprint to be found, with the subject CN=SolreVex
            // Test Client. An unknown thumbprint must throw FileNotFoundException, and its message
            // must name the thumbprint.
            Assert.Equal("CN=" + ClientName, SertificateManager.GetCertificateByThumbprint("1726619870031719691C0420E5D8C236F890E8C2").Subject);
            var unknown = Assert.Throws<FileNotFoundException>(() => SertificateManager.GetCertificateByThumbprint("0000000000000000000000000000000000000000"));
            Assert.Contains("0000000000000000000000000000000000000000", unknown.Message);
        }

        /// <summary>
        /// Self returns the object itself, so following its properties never ends. The logger test
        /// logs one to see that such data does not make Info throw.
        /// </summary>
        private class Loop
        {
            public Loop Self { get { return this; } }
        }

        [Fact]
        public void LoggerAppendsLinesAndNeverThrows()
        {
            var logger = Logger.Instance;
            // Logger.Instance is shared, so the current version is saved here and restored in the
            // finally block for the other tests.
            var version = logger.CurrentAppVer;
            var tag = Guid.NewGuid().ToString("N");
            try
            {
                logger.CurrentAppVer = "9.8.7";
                logger.Info("info " + tag, Description);
                logger.Error("error " + tag, new ApplicationException("сбой"));
                logger.Info("loop " + tag, new Loop());
            }
            finally
            {
                logger.CurrentAppVer = version;
            }

            // Keeps only the lines with this run's unique tag, so lines from earlier runs or other
            // tests do not count.
            var lines = File.ReadAllLines(logger.LogFilePath).Where(l => l.Contains(tag)).ToArray();
            // Three calls give only two lines: the info line and the error line. So the logger
            // wrote no line for the self-referencing object.
            Assert.Equal(2, lines.Length);
            // Fields are separated by tabs. A line ends with the level, the app version, the
            // message and then the data: JSON for an object, or the exception type and message for
            // an error.
            Assert.EndsWith("\tINFO\t9.8.7\tinfo " + tag + "\t" + JsonSerialization.Serialize(Description), lines[0]);
            Assert.EndsWith("\tERROR\t9.8.7\terror " + tag + "\tSystem.ApplicationException: сбой", lines[1]);
        }
    }
}
