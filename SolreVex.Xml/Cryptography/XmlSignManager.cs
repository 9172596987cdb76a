/*
 * Creates and checks XML digital signatures over single elements, with every algorithm chosen by
 * URI through CryptoConfig. Each instance serves one role. The four-argument constructor prepares
 * signing with a key and fixed algorithms, and the two-argument one prepares verification with a
 * key provider. Signing marks the data element with an Id and pushes its UTF-8 OuterXml through
 * the shared transform chain to get a digest. It then canonicalizes and digests SignedInfo and
 * signs that digest. Verification recomputes and compares the digest of each Reference in a
 * received Signature element, then checks SignatureValue against the certificate carried in
 * KeyInfo, and both paths share the hashing helpers.
 */
using System;
using System.Diagnostics;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using SolreVex.Xml.Cryptography.Xml;

namespace SolreVex.Xml.Cryptography
{

    internal class XmlSignManager
    {
        #region Fields (4) 

        /// <summary>
        /// Set only by the signing constructor and used as the SignatureMethod of created
        /// signatures.
        /// </summary>
        private readonly string _signatureAlgorithm;
        /// <summary>
        /// Set by both constructors. When verifying it also selects the digest for SignedInfo,
        /// while each Reference uses its own DigestMethod.
        /// </summary>
        private readonly string _digestAlgorithm;
        /// <summary>
        /// Set only by the signing constructor. CryptoConfig resolves it into the transform that
        /// canonicalizes SignedInfo.
        /// </summary>
        private readonly string _canonicalizationAlgorithm;
        /// <summary>
        /// One chain is shared by every CreateSignature call. It is both placed in the Reference
        /// and used for hashing, so transforms from AddTransform must be in place before signing.
        /// </summary>
        private TransformChain _transformChain = new TransformChain();

        #endregion Fields 

        #region Constructors (3) 

        /// <summary>
        /// Registers XmlDsigSmevNormalizationTransform under its URI, so
        /// CryptoConfig.CreateFromName can build it when that URI appears in a Transform Algorithm
        /// attribute or in a canonicalization setting.
        /// </summary>
        static XmlSignManager()
        {
            CryptoConfig.AddAlgorithm(typeof (XmlDsigSmevNormalizationTransform), "urn://smev-gov-ru/xmldsig/transform");
        }


        /// <summary>
        /// Проверка подписи
        /// </summary>
        public XmlSignManager(X509VerifyKeyProvider verifyKeyProvider, string digestAlgorithm)
        {
            // On a verifying instance SigningKey stays null, so GetHashAlgorithmObject resolves
            // digests through CryptoConfig alone.
            VerifyKeyProvider = verifyKeyProvider;
            _digestAlgorithm = digestAlgorithm;
        }

        /// <summary>
        /// Формирование подписи
        /// </summary>
        public XmlSignManager(X509AsymmetricSecurityKey signingKey, string signatureAlgorithm, string digestAlgorithm, string canonicalizationAlgorithm)
        {
            SigningKey = signingKey;
            _signatureAlgorithm = signatureAlgorithm;
            _digestAlgorithm = digestAlgorithm;
            _canonicalizationAlgorithm = canonicalizationAlgorithm;
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// At Verbose level the hashing helpers log each intermediate XML form, and every helper
        /// call is tagged with its own activity id.
        /// </summary>
        private readonly TraceSource _trace = new TraceSource("Dranoro.ServiceModel.Security"); 

        /// <summary>
        /// Supplies the certificate through GetCertificateForSign and, when set, the preferred hash
        /// algorithm in GetHashAlgorithmObject.
        /// </summary>
        private X509AsymmetricSecurityKey SigningKey { get; set; }

        /// <summary>
        /// Провайдер ключа для проверки ализности сертификата (chain validation)
        /// </summary>
        private X509VerifyKeyProvider VerifyKeyProvider { get; set; } 

        #endregion Properties 

        #region Methods (8) 


        /// <summary>
        /// Добавление трансформации для генерации подписи
        /// </summary>
        public void AddTransform(Transform transform)
        {
            // A null transform raises ArgumentException, with the parameter name as the message.
            if (transform == null)
            {
                throw new ArgumentException("transform");
            }
            // Recreates the chain if it is null, so an added transform always has a target.
            if (_transformChain == null)
            {
                _transformChain = new TransformChain();
            }
            // Transforms run in the order added, and every later signature uses the whole chain.
            _transformChain.Add(transform);
        }

        /// <summary>
        /// Call this on a signing instance. It returns a filled Signature object without inserting
        /// it into the document, but it changes dataElement by adding the Id attribute.
        /// </summary>
        public Signature CreateSignature(XmlElement dataElement, string wssIdNamespaceUri)
        {
            // Получение сертификата
            X509Certificate2 certificate = GetCertificateForSign(SigningKey);
            // Создание элемента ключа
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new SmevKeyInfoX509Data(certificate));
            // Создание элемента подписи
            Signature signature = new Signature();
            signature.SignedInfo = new SignedInfo
            {
                CanonicalizationMethod = _canonicalizationAlgorithm,
                SignatureMethod = _signatureAlgorithm,
            };
            signature.KeyInfo = keyInfo;
            // Создание элемента Reference
            Reference reference = new Reference
            {
                DigestMethod = _digestAlgorithm,
                TransformChain = _transformChain,
                Uri = "#" + dataElement.LocalName
            };
            // The reference URI and the Id value both come from the local name. An element Body
            // gets Id="Body" and the reference "#Body", which is what VerifyXmlDsigReference looks
            // up.
            signature.SignedInfo.References.Add(reference);
            // Добавление Id на подписываемый элемент
            string wssPrefix = !string.IsNullOrEmpty(wssIdNamespaceUri) ? "wss" : string.Empty;
            // With a namespace URI the attribute is wss:Id in that namespace, and without one it
            // is a plain Id. Verification matches any attribute whose local name is Id, so both
            // forms are found.
            XmlAttribute idAttribute = dataElement.OwnerDocument.CreateAttribute(wssPrefix, "Id", wssIdNamespaceUri);
            idAttribute.Value = dataElement.LocalName;
            // The Id is appended before hashing, so the digest covers the element as a verifier
            // will see it, attribute included.
            dataElement.Attributes.Append(idAttribute);
            //Вычисление хэша
            byte[] dataElementHash = GetDataElementHash(dataElement, _transformChain, _digestAlgorithm);
            // DigestValue must be set before GetXml below, or SignedInfo would be serialized
            // without it and the signed hash would not cover the reference digest.
            reference.DigestValue = dataElementHash;
            // Каноникализация элемента информации о подписи 
            XmlElement signedInfoElement = signature.SignedInfo.GetXml();
            // The canonicalization URI must name a Transform known to CryptoConfig. Otherwise
            // signing stops with a CryptographicException.
            Transform c14NTransform = (Transform)CryptoConfig.CreateFromName(_canonicalizationAlgorithm);
            if (c14NTransform == null)
            {
                throw new CryptographicException("Не найден алгоритм каноникализации " + _canonicalizationAlgorithm + ".");
            }
            // Хэширование элемента информации о подписи
            byte[] signedInfoElementHash = GetSignedInfoElementHash(signedInfoElement, c14NTransform, _digestAlgorithm);
            // Подпись хэша элемента информации о подписи
            AsymmetricSignatureFormatter formatter = SigningKey.GetSignatureFormatter(_signatureAlgorithm);
            // The formatter receives the digest of the canonical SignedInfo, not the XML itself.
            byte[] signatureValue = formatter.CreateSignature(signedInfoElementHash);
            signature.SignatureValue = signatureValue;
            return signature;
        }

        /// <summary>
        /// The namespaceManager must map the prefix dsig to the XML signature namespace for these
        /// XPath queries. The method returns normally only if every Reference digest and the
        /// SignatureValue pass, and any failure throws CryptographicException.
        /// </summary>
        public void VerifySignature(XmlElement signatureElement, XmlDocument messageDocument, XmlNamespaceManager namespaceManager)
        {
            XmlElement signedInfoElement = (XmlElement)signatureElement.SelectSingleNode("dsig:SignedInfo", namespaceManager);
            if (signedInfoElement != null)
            {
                //проверяем каждую ссылку
                XmlNodeList nodeList = signedInfoElement.SelectNodes("dsig:Reference", namespaceManager);
                if (nodeList != null && nodeList.Count != 0)
                {
                    foreach (XmlElement referenceElement in nodeList)
                    {
                        // All references are checked before the signature value, and the first
                        // mismatch throws and ends the loop.
                        VerifyXmlDsigReference(referenceElement, namespaceManager, messageDocument);
                    }
                }
                else
                {
                    throw new CryptographicException("Не найдено ни одного элемента 'Reference'.");
                }

                {
                    //проверяем подпись над SignedInfo
                    XmlElement signatureValueElement = signatureElement.SelectSingleNode("dsig:SignatureValue", namespaceManager) as XmlElement;
                    if (signatureValueElement == null)
                    {
                        throw new CryptographicException("Элемент 'SignatureValue' не найден.");
                    }
                    XmlElement keyInfoElement = signatureElement.SelectSingleNode("dsig:KeyInfo", namespaceManager) as XmlElement;
                    if (keyInfoElement == null)
                    {
                        throw new CryptographicException("Элемент 'KeyInfo' не найден.");
                    }
                    VerifyXmlDSigSignatutreValue(signedInfoElement, signatureValueElement, keyInfoElement, namespaceManager);
                }
            }
            else
            {
                throw new CryptographicException("Элемент 'SignedInfo' не найден.");
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of dataElement.OuterXml after they pass through transformChain.
        /// With an empty chain the raw serialized element is hashed.
        /// </summary>
        private byte[] GetDataElementHash(XmlElement dataElement, TransformChain transformChain, string digestAlgorithm)
        {
            var activityId = Guid.NewGuid();
            _trace.TraceData(TraceEventType.Verbose, 0, "Фрагмент данных до преобразований.", activityId, dataElement.OuterXml);
            Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(dataElement.OuterXml));
            //Преобразование
            foreach (Transform transform in transformChain)
            {
                // Each transform reads the previous transform's output stream, so the chain order
                // is the processing order.
                transform.LoadInput(stream);
                stream = (Stream)transform.GetOutput(typeof(Stream));
                // Tracing reads the stream to its end, so the position is reset afterwards. This
                // relies on the transform returning a seekable stream.
                if (_trace.Switch.ShouldTrace(TraceEventType.Verbose))
                {
                    var memoryStream = new MemoryStream();
                    stream.CopyTo(memoryStream);
                    memoryStream.Position = 0;
                    stream.Position = 0;
                    var streamReader = new StreamReader(memoryStream);
                    var xml = streamReader.ReadToEnd();
                    _trace.TraceData(TraceEventType.Verbose, 0, "Фрагмент данных после преобразования " + transform.Algorithm, activityId, xml);
                }
            }
            // Rewinds the stream so ComputeHash starts at the first byte.
            stream.Position = 0;
            //Хэширование
            HashAlgorithm hashAlgorithmObject = GetHashAlgorithmObject(digestAlgorithm);
            return hashAlgorithmObject.ComputeHash(stream);
        }

        /// <summary>
        /// Follows the same steps as GetDataElementHash with a single canonicalization transform.
        /// CreateSignature and VerifyXmlDSigSignatutreValue both use it, so signer and verifier
        /// hash SignedInfo the same way.
        /// </summary>
        private byte[] GetSignedInfoElementHash(XmlElement signedInfoElement, Transform c14NTransform, string digestAlgorithm)
        {
            var activityId = Guid.NewGuid();
            _trace.TraceData(TraceEventType.Verbose, 0, "SignedInfo до каноникализации.", activityId, signedInfoElement.OuterXml);
            Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(signedInfoElement.OuterXml));
            //Каноникализация
            c14NTransform.LoadInput(stream);
            stream = (Stream)c14NTransform.GetOutput(typeof(Stream));
            if (_trace.Switch.ShouldTrace(TraceEventType.Verbose))
            {
                var memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);
                memoryStream.Position = 0;
                stream.Position = 0;
                var streamReader = new StreamReader(memoryStream);
                var xml = streamReader.ReadToEnd();
                _trace.TraceData(TraceEventType.Verbose, 0, "SignedInfo после каноникализации " + c14NTransform.Algorithm, activityId, xml);
            }
            stream.Position = 0;
            //Хэширование
            HashAlgorithm hashAlgorithmObject = GetHashAlgorithmObject(digestAlgorithm);
            return hashAlgorithmObject.ComputeHash(stream);
        }

        /// <summary>
        /// Tries the signing key's hash for the URI first and ignores any exception it throws, then
        /// falls back to CryptoConfig. On a verifying instance SigningKey is null, so only
        /// CryptoConfig is tried, and the method throws when neither source yields an algorithm.
        /// </summary>
        private HashAlgorithm GetHashAlgorithmObject(string digestAlgorithm)
        {
            HashAlgorithm hashAlgorithm = null;
            if (SigningKey != null)
            {
                try
                {
                    hashAlgorithm = SigningKey.GetHashAlgorithmForSignature(digestAlgorithm);
                }
                catch (Exception) { }
            }
            if (hashAlgorithm == null)
            {
                hashAlgorithm = CryptoConfig.CreateFromName(digestAlgorithm) as HashAlgorithm;
            }
            if (hashAlgorithm == null)
            {
                throw new CryptographicException("Не найден хэш алгоритм " + digestAlgorithm + ".");
            }
            // Resets the algorithm's internal state before the caller runs ComputeHash.
            hashAlgorithm.Initialize();
            return hashAlgorithm;
        }

        /// <summary>
        /// Проверка значения узла &lt;SignatureValue&gt;
        /// </summary>
        private void VerifyXmlDSigSignatutreValue(XmlElement signedInfoElement, XmlElement signatureValueElement, XmlElement keyInfoElement, XmlNamespaceManager namespaceManager)
        {
            // The canonicalization method comes from the received SignedInfo, but the digest for
            // SignedInfo comes from this instance's _digestAlgorithm.
            XmlAttribute canonicalizationMethodAttribute = signedInfoElement.SelectSingleNode("dsig:CanonicalizationMethod/@Algorithm", namespaceManager) as XmlAttribute;
            if (canonicalizationMethodAttribute == null)
            {
                throw new CryptographicException("Не найден атрибут 'Algorithm' для элемента 'CanonicalizationMethod'.");
            }
            if (string.IsNullOrEmpty(canonicalizationMethodAttribute.Value))
            {
                throw new CryptographicException("Пустое значение атрибута 'Algorithm' для элемента 'CanonicalizationMethod'.");
            }
            Transform c14NTransform = (Transform)CryptoConfig.CreateFromName(canonicalizationMethodAttribute.Value);
            if (c14NTransform == null)
            {
                throw new CryptographicException("Не найден алгоритм каноникализации " + canonicalizationMethodAttribute.Value + ".");
            }
            byte[] signedInfoElementHash = GetSignedInfoElementHash(signedInfoElement, c14NTransform, _digestAlgorithm);
            //Проверка подписи
            X509Certificate2 signCertificate = GetCertificateForVerify(keyInfoElement);
            X509AsymmetricSecurityKey signKey = VerifyKeyProvider.CreateX509Key(signCertificate);
            XmlAttribute signatureAlgorithm = signedInfoElement.SelectSingleNode("dsig:SignatureMethod/@Algorithm", namespaceManager) as XmlAttribute;
            if (signatureAlgorithm == null)
            {
                throw new CryptographicException("Не найден атрибут 'Algorithm' элемента 'SignatureMethod'.");
            }
            // SignatureValue holds Base64 text, and malformed text makes Convert throw
            // FormatException.
            byte[] signatureValue = Convert.FromBase64String(signatureValueElement.InnerText);
            AsymmetricSignatureDeformatter deformatter = signKey.GetSignatureDeformatter(signatureAlgorithm.Value);
            // A false result from the deformatter is turned into a CryptographicException.
            if (!deformatter.VerifySignature(signedInfoElementHash, signatureValue))
            {
                throw new CryptographicException("ЭП не соответствует данным и/или ключу.");
            }
        }

        /// <summary>
        /// Recomputes one Reference digest. It builds the transform chain and digest method from
        /// the Reference, finds the data element by Id, hashes it and compares the result with
        /// DigestValue.
        /// </summary>
        private void VerifyXmlDsigReference(XmlElement referenceElement, XmlNamespaceManager namespaceManager, XmlDocument messageDocument)
        {
            if (referenceElement != null)
            {
                //трансформации
                TransformChain transformChain = BuildTransformChain(referenceElement, namespaceManager);
                string digestAlgorithm = GetDigestAlgorithm(referenceElement, namespaceManager);
                byte[] ethalonDigest = GetEthalonDigest(referenceElement, namespaceManager);
                //URI элемента с данными
                XmlAttribute uriAttr = referenceElement.Attributes["URI"];
                if (uriAttr != null)
                {
                    // TrimStart removes every leading '#', so "#Body" becomes "Body".
                    string dataNodeId = uriAttr.Value.TrimStart('#');
                    string xpathToDataNode = "//*[@*[local-name() = 'Id'] = " + ToXPathLiteral(dataNodeId) + "]";
                    XmlNodeList nodeList = messageDocument.SelectNodes(xpathToDataNode);
                    // Exactly one match is required, and both none and several raise the same
                    // error.
                    if (nodeList != null && (nodeList.Count == 1))
                    {
                        XmlElement dataElement = nodeList[0] as XmlElement;
                        if (dataElement != null)
                        {
                            byte[] uriReferencedDataDigest = GetDataElementHash(dataElement, transformChain, digestAlgorithm);
                            if (!EqualsByBytes(uriReferencedDataDigest, ethalonDigest))
                            {
                                throw new CryptographicException("Данные не соответствуют значению элемента 'DigestValue'. Идентификатор элемента данных " + dataNodeId + ".");
                            }
                        }
                        else
                        {
                            throw new CryptographicException("Не найден элемент данных для которого атрибут id = '" + dataNodeId + "'.");
                        }
                    }
                    else
                    {
                        throw new CryptographicException("Не найдено ни одного элемента данных, или найдено несколько, для которых атрибут id = '" + dataNodeId + "'.");
                    }
                }
                else
                {
                    throw new CryptographicException("Не найден атрибут 'URI' элемента 'Reference'.");
                }
            }
            else
            {
                throw new CryptographicException("Элемент подписи 'Reference' не найден.");
            }
        }

        /// <summary>
        /// Builds an XPath string literal that holds value unchanged. Without apostrophes it is
        /// single-quoted, and with apostrophes but no double quotes it is double-quoted. With both,
        /// each apostrophe becomes its own double-quoted piece in concat, so a'b"c gives
        /// concat('a',"'",'b"c').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        private static byte[] GetEthalonDigest(XmlElement referenceElement, XmlNamespaceManager namespaceManager)
        {
            //эталонный хэш
            XmlElement digestValueElement = referenceElement.SelectSingleNode("dsig:DigestValue", namespaceManager) as XmlElement;
            if (digestValueElement == null)
            {
                throw new CryptographicException("Не найден элемент 'DigestValue'.");
            }
            // The decoded Base64 bytes of DigestValue are the expected digest that the recomputed
            // one must equal.
            return Convert.FromBase64String(digestValueElement.InnerText);
        }

        private static string GetDigestAlgorithm(XmlElement referenceElement, XmlNamespaceManager namespaceManager)
        {
            //алгоритм хэша
            XmlAttribute digestAlgorithm = referenceElement.SelectSingleNode("dsig:DigestMethod/@Algorithm", namespaceManager) as XmlAttribute;
            if (digestAlgorithm == null)
            {
                throw new CryptographicException("Не найден атрибут 'Algorithm' элемента 'DigestMethod'.");
            }
            return digestAlgorithm.Value;
        }

        /// <summary>
        /// Keeps the document order of the Transform elements. A Reference without Transforms
        /// yields an empty chain, so the raw element bytes are hashed.
        /// </summary>
        private static TransformChain BuildTransformChain(XmlElement reference, XmlNamespaceManager namespaceManager)
        {
            TransformChain transformChain = new TransformChain();
            XmlNodeList transformNodes = reference.SelectNodes("dsig:Transforms/dsig:Transform", namespaceManager);
            foreach (XmlElement transformNode in transformNodes)
            {
                var algorithmAttribute = transformNode.Attributes["Algorithm"];
                if (algorithmAttribute != null)
                {
                    transformChain.Add((Transform)CryptoConfig.CreateFromName(algorithmAttribute.Value));
                }
                else
                {
                    throw new CryptographicException("Не найден атрибут 'Algorithm' для трансформации.");
                }
            }
            return transformChain;
        }

        /// <summary>
        /// Reads the certificate through reflection from the private instance field named
        /// certificate of X509AsymmetricSecurityKey.
        /// </summary>
        private static X509Certificate2 GetCertificateForSign(X509AsymmetricSecurityKey signingKey)
        {
            var fieldInfo = typeof(X509AsymmetricSecurityKey).GetField("certificate", BindingFlags.Instance | BindingFlags.NonPublic);
            return (X509Certificate2)fieldInfo.GetValue(signingKey);
        }

        // Согласно документации, KeyInfo/X509Data/node() может содержать либо Certificate либо IssuerName, либо SN. 
        // Поэтому сейчас для верификации используем полный сертификат.
        private static X509Certificate2 GetCertificateForVerify(XmlElement keyInfoElement)
        {
            // The first child of KeyInfo must be an element, which is loaded as X509Data. A
            // leading text or comment node causes the not-found error.
            XmlElement firstChild = keyInfoElement.FirstChild as XmlElement;
            if (firstChild == null)
            {
                throw new CryptographicException("Не найдены данные сертификата для проверки подписи.");
            }
            KeyInfoX509Data x509Data = new KeyInfoX509Data();
            x509Data.LoadXml(firstChild);
            // Only the first certificate in X509Data is used for verification.
            return x509Data.Certificates[0] as X509Certificate2;
        }

        #endregion Methods 

        /// <summary>
        /// Compares the lengths first, then the bytes in order, and returns false at the first
        /// difference.
        /// </summary>
        private static bool EqualsByBytes(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }
    }

}
