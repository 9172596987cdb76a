// STAND-IN: CryptoPro's GOST provider cannot be had here. This suite keeps the library's
// binding working with RSA signatures, SHA-256 digests, exc-c14n, AES-256 and RSA-OAEP key wrap,
// and maps the GOST URIs used by SigningMessageInspector onto RSA/SHA-256. It is no GOST crypto.
using System;
using System.IdentityModel.Tokens;
using System.Security.Cryptography;
using System.ServiceModel.Security;

namespace CryptoPro.Sharpei.ServiceModel
{
    /// <summary>
    /// Registers the two GOST URIs with CryptoConfig only on the first read of BasicGostObsolete.
    /// The registration is process-wide, so after that every CryptoConfig lookup of those URIs in
    /// the process yields the RSA signer and SHA-256.
    /// </summary>
    public class GostAlgorithmSuite : SecurityAlgorithmSuite
    {
        public const string GostSignatureUrl = "http://www.w3.org/2001/04/xmldsig-more#gostr34102001-gostr3411";
        public const string GostDigestUrl = "http://www.w3.org/2001/04/xmldsig-more#gostr3411";

        private static readonly Lazy<GostAlgorithmSuite> m_basicGostObsolete = new Lazy<GostAlgorithmSuite>(() =>
        {
            CryptoConfig.AddAlgorithm(typeof(GostSignatureDescription), GostSignatureUrl);
            CryptoConfig.AddAlgorithm(typeof(SHA256Managed), GostDigestUrl);
            return new GostAlgorithmSuite();
        });

        public static SecurityAlgorithmSuite BasicGostObsolete
        {
            get { return m_basicGostObsolete.Value; }
        }

        public override string DefaultCanonicalizationAlgorithm { get { return SecurityAlgorithms.ExclusiveC14n; } }
        public override string DefaultDigestAlgorithm { get { return SecurityAlgorithms.Sha256Digest; } }
        public override string DefaultEncryptionAlgorithm { get { return SecurityAlgorithms.Aes256Encryption; } }
        public override int DefaultEncryptionKeyDerivationLength { get { return 256; } }
        public override string DefaultSymmetricKeyWrapAlgorithm { get { return SecurityAlgorithms.Aes256KeyWrap; } }
        public override string DefaultAsymmetricKeyWrapAlgorithm { get { return SecurityAlgorithms.RsaOaepKeyWrap; } }
        public override string DefaultSymmetricSignatureAlgorithm { get { return SecurityAlgorithms.HmacSha256Signature; } }
        public override string DefaultAsymmetricSignatureAlgorithm { get { return SecurityAlgorithms.RsaSha256Signature; } }
        public override int DefaultSignatureKeyDerivationLength { get { return 256; } }
        public override int DefaultSymmetricKeyLength { get { return 256; } }

        public override bool IsSymmetricKeyLengthSupported(int length) { return length == 256; }
        public override bool IsAsymmetricKeyLengthSupported(int length) { return length >= 1024 && length <= 4096; }

        public override string ToString()
        {
            return "BasicGostObsolete";
        }

        /// <summary>
        /// Signs the SHA-256 hash with the RSA key itself, as Mono's PKCS1 formatter needs.
        /// </summary>
        public class GostSignatureDescription : SignatureDescription
        {
            public GostSignatureDescription()
            {
                KeyAlgorithm = typeof(RSA).FullName;
                DigestAlgorithm = typeof(SHA256Managed).FullName;
            }

            public override HashAlgorithm CreateDigest() { return SHA256.Create(); }

            public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key) { return new Formatter { Key = (RSA)key }; }

            public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key) { return new Deformatter { Key = (RSA)key }; }
        }

        private class Formatter : AsymmetricSignatureFormatter
        {
            public RSA Key;
            public override void SetKey(AsymmetricAlgorithm key) { Key = (RSA)key; }
            /// <summary>
            /// The hash name is ignored here and in the deformatter, so signing and checking always
            /// use SHA-256 PKCS#1. The framework's RSAPKCS1SignatureFormatter instead uses the name
            /// it is given.
            /// </summary>
            public override void SetHashAlgorithm(string strName) { }
            public override byte[] CreateSignature(byte[] rgbHash) { return Key.SignHash(rgbHash, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1); }
        }

        private class Deformatter : AsymmetricSignatureDeformatter
        {
            public RSA Key;
            public override void SetKey(AsymmetricAlgorithm key) { Key = (RSA)key; }
            public override void SetHashAlgorithm(string strName) { }
            public override bool VerifySignature(byte[] rgbHash, byte[] rgbSignature) { return Key.VerifyHash(rgbHash, rgbSignature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1); }
        }
    }
}
