/*
 * Reads a SOAP envelope string with XmlDocument and copies data from it into a MethodResult
 * supplied by the caller: the SMEV header timestamp and message id, the message date, the origin
 * request reference, and Base64 certificate payloads. The incoming entry point runs header,
 * message and certificate decoding, in that order, against one parsed document. The outgoing entry
 * point only collects certificates. The header and message decoders write a field only when its
 * element is found, so values already on the result otherwise stay. The certificate field is
 * overwritten on every non-empty call, with null when no security token exists.
 */
using SolreVex.Common.Service.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SolreVex.Common.Helpers
{
    public static class DecodeSoapXml
    {
        // Пространство имен для декодирования сертификатов.
        private const string NamespaceSecurity = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        // Пространство имен для декодирования заголовка СМЭВ.
        private const string NamespaceSmev = "http://smev.gosuslugi.ru/rev111111";
        // Пространство имен для декодирования сообщения от СМЭВ.
        private const string NamespaceSmev2 = "http://schemas.datacontract.org/2004/07/Smev.Classes";
        // Пространство имен для декодирования сообщения от СМЭВ.
        private const string NamespaceSmev3 = "http://smev.gosuslugi.ru/rev120315";
        // Узел декодирования сертификата.
        private const string NodeBinarySecurityToken = "BinarySecurityToken";
        // Узел декодирования даты.
        private const string NodeDate = "Date";
        // Узел декодирования заголовка.
        private const string NodeHeader = "Header";
        // Узел декодирования сообщения.
        private const string NodeMessage = "Message";
        // Узел декодирования ИД сообщения.
        private const string NodeMessageId = "MessageId";
        // Узел декодирования ссылки на зход запроса.
        private const string NodeRequestId = "OriginRequestIdRef";
        // Узел декодирования метки времени.
        private const string NodeTimeStamp = "TimeStamp";
        // Узел декодирования данные сертификата.
        private const string NodeX509Certificate = "X509Certificate";

        /// <summary>
        /// Декодирует входящее SOAP сообщение.
        /// </summary>
        /// <param name="xmlstring">SOAP сообщение.</param>
        /// <param name="result">Результат вызова внешнего метода.</param>
        public static void DecodeIncominSoapXml(string xmlstring, MethodResult result)
        {
            // A null or empty string leaves result untouched, including its certificate field;
            // malformed XML makes LoadXml throw before any field is written.
            if (string.IsNullOrEmpty(xmlstring))
                return;

            var document = new XmlDocument();
            // Clearing the resolver keeps the parser from fetching external DTDs or entities that
            // the message text refers to.
            document.XmlResolver = null;
            document.LoadXml(xmlstring);

            // Both decoders parse dates with Convert.ToDateTime, so date text that fails to parse
            // throws here; fields already written stay on result and the certificates are never
            // read.
            DecodeSmevHeader(document, result);
            DecodeSmevMessage(document, result);
            result.IncomingCertificates = DecodeSertificates(document);
        }

        /// <summary>
        /// Декодирует исходящее SOAP сообщение.
        /// </summary>
        /// <param name="xmlstring">SOAP сообщение.</param>
        /// <param name="result">Результат вызова внешнего метода.</param>
        public static void DecodeOutcominSoapXml(string xmlstring, MethodResult result)
        {
            if (string.IsNullOrEmpty(xmlstring))
                return;

            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xmlstring);
            result.OutcomingCertificates = DecodeSertificates(document);
        }

        /// <summary>
        /// Декодирует сертификаты из входного документа.
        /// </summary>
        /// <param name="document">XML документ с кодированными сертификатами.</param>
        /// <returns>Сертификаты в неструктурированном формате.</returns>
        private static CertificateInfo[] DecodeSertificates(XmlDocument document)
        {
            // Only BinarySecurityToken elements in the WS-Security extension namespace decide the
            // outcome: with none, null is returned even when X509Certificate elements are present.
            var xNodesBinarySecurityToken = document.GetElementsByTagName(NodeBinarySecurityToken, NamespaceSecurity);
            if (xNodesBinarySecurityToken.Count == 0)
                return null;
            // This overload matches the qualified name, in any namespace, so only X509Certificate
            // elements written without a prefix are found.
            var xNodesX509Certificate = document.GetElementsByTagName(NodeX509Certificate);
            var listSertificates = xNodesBinarySecurityToken.Cast<XmlNode>().ToList();
            var listXValue = xNodesX509Certificate.Cast<XmlNode>().ToList();
            // Tokens come first in document order, then X509Certificate elements, and a
            // certificate carried in both places is decoded twice; one token plus two
            // X509Certificate elements give an array of three.
            listSertificates.AddRange(listXValue);
            // Each node's InnerText is passed as Base64 to the decoder, and each node yields one
            // array element in the same order.
            return listSertificates.Select(node => new { base64 = node.InnerText }).Select(
                node => DecodeX509Certificate.DecodeCertificateFromBase64(node.base64)).ToArray();
        }

        /// <summary>
        /// Декодирование заголовка SMEV. Получает дату и Идентификатор SMEV.
        /// </summary>
        /// <param name="document">XML документ, который сожержит заголовок.</param>
        /// <param name="result">Результат вызова внешнего метода.</param>
        private static void DecodeSmevHeader(XmlDocument document, MethodResult result)
        {
            var xNodesHeaderSmev = document.GetElementsByTagName(NodeHeader, NamespaceSmev);
            var xNodesHeaderSmev3 = document.GetElementsByTagName(NodeHeader, NamespaceSmev3);
            XmlNode xNodeHeader = null;
            // When headers of both revisions are present, the rev111111 one is used, and only the
            // first Header of that revision in document order is read.
            if (xNodesHeaderSmev.Count > 0)
                xNodeHeader = xNodesHeaderSmev[0];
            else
                if (xNodesHeaderSmev3.Count > 0)
                    xNodeHeader = xNodesHeaderSmev3[0];

            if (xNodeHeader == null)
                return;
            // Only direct children of the header are searched, matched by local name in any
            // namespace; a TimeStamp nested deeper is ignored.
            var xTimeStamp = xNodeHeader.ChildNodes.Cast<XmlNode>().FirstOrDefault(childNode => childNode.LocalName == NodeTimeStamp);
            if (xTimeStamp != null)
                result.SmevTimeStamp = Convert.ToDateTime(xTimeStamp.InnerText);

            // A rev120315 Header whose only child is MessageId holding abc sets SmevMessageId to
            // abc and leaves SmevTimeStamp as it was.
            var xMessageId = xNodeHeader.ChildNodes.Cast<XmlNode>().FirstOrDefault(childNode => childNode.LocalName == NodeMessageId);
            if (xMessageId != null)
                result.SmevMessageId = xMessageId.InnerText;
        }

        /// <summary>
        /// Декодирование сообщения SMEV. Получает дату, ссылки на запрос.
        /// </summary>
        /// <param name="document">XML документ, который сожержит сообщение.</param>
        /// <param name="result">Результат вызова внешнего метода.</param>
        private static void DecodeSmevMessage(XmlDocument document, MethodResult result)
        {
            // First an exact tag-name lookup in any namespace, then the rev111111 Message, then
            // the rev120315 one; only the first match is read.
            var xNodesSmevMessage = document.GetElementsByTagName(NodeMessage);
            // The any-namespace lookup compares qualified names, so a prefixed Message is reached
            // only through the namespace lookups below.
            if (xNodesSmevMessage.Count <= 0)
            {
                var xNodesSmevMessage1 = document.GetElementsByTagName(NodeMessage, NamespaceSmev);
                if (xNodesSmevMessage1.Count <= 0)
                    xNodesSmevMessage1 = document.GetElementsByTagName(NodeMessage, NamespaceSmev3);
                // With no Message in either revision, SmevDate and OriginRequestIdRef keep their
                // previous values.
                if (xNodesSmevMessage1.Count <= 0)
                    return;
                xNodesSmevMessage = xNodesSmevMessage1;
            }
            // The date comes from a direct child of the first Message. The first lookup accepts
            // any namespace, and the later ones narrow the search to specific SMEV namespaces.
            var xDate1 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                childNode => childNode.LocalName == NodeDate);
            if (xDate1 != null)
                result.SmevDate = Convert.ToDateTime(xDate1.InnerText);
            else
            {
                var xDate2 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                childNode => (childNode.LocalName == NodeDate && childNode.NamespaceURI == NamespaceSmev));
                if (xDate2 != null)
                    result.SmevDate = Convert.ToDateTime(xDate2.InnerText);
                else
                {
                    var xDate3 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                        childNode => (childNode.LocalName == NodeDate && childNode.NamespaceURI == NamespaceSmev2));
                    if (xDate3 != null)
                        result.SmevDate = Convert.ToDateTime(xDate3.InnerText);
                    else
                    {
                        var xDate5 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                        childNode => (childNode.LocalName == NodeDate && childNode.NamespaceURI == NamespaceSmev3));
                        if (xDate5 != null)
                            result.SmevDate = Convert.ToDateTime(xDate5.InnerText);
                    }
                }
            }

            // The origin request reference is searched in the same order. The first hit returns at
            // once, so later lookups cannot overwrite it, and no hit leaves OriginRequestIdRef
            // unchanged.
            var xRequestId1 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                childNode => childNode.LocalName == NodeRequestId);
            if (xRequestId1 != null)
            {
                result.OriginRequestIdRef = xRequestId1.InnerText;
                return;
            }

            var xRequestId2 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                childNode => (childNode.LocalName == NodeRequestId && childNode.NamespaceURI == NamespaceSmev));
            if (xRequestId2 != null)
            {
                result.OriginRequestIdRef = xRequestId2.InnerText;
                return;
            }

            var xRequestId3 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                childNode => (childNode.LocalName == NodeRequestId && childNode.NamespaceURI == NamespaceSmev2));
            if (xRequestId3 != null)
            {
                result.OriginRequestIdRef = xRequestId3.InnerText;
                return;
            }

            var xRequestId4 = xNodesSmevMessage[0].ChildNodes.Cast<XmlNode>().FirstOrDefault(
                childNode => (childNode.LocalName == NodeRequestId && childNode.NamespaceURI == NamespaceSmev3));
            if (xRequestId4 != null)
            {
                result.OriginRequestIdRef = xRequestId4.InnerText;
            }
        }
    }

}
