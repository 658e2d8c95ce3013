// Stand-in for ComponentSpace SAML's XML signature and XML encryption utilities (no registry serves ComponentSpace SAML);
// the work is done by System.Security.Cryptography.Xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using ComponentSpace.Saml2.Exceptions;
using Microsoft.Extensions.Logging;

namespace ComponentSpace.Saml2.XmlSecurity.Signature
{
    public interface IXmlSignature
    {
        bool IsSigned(XmlElement xmlElement);
        XmlElement Generate(XmlElement xmlElement, AsymmetricAlgorithm signingKey, string digestAlgorithm, string signatureAlgorithm, X509Certificate2 certificate);
        bool Verify(XmlElement xmlElement, X509Certificate2 certificate);
    }

    /// <summary>Enveloped XML signatures over an element referenced by its ID attribute (SAML style).</summary>
    public class XmlSignature : IXmlSignature
    {
        private readonly ILogger _logger;

        public XmlSignature(ILoggerFactory loggerFactory)
        {
            _logger = loggerFactory?.CreateLogger<XmlSignature>();
        }

        private static XmlElement SignatureOf(XmlElement xmlElement) =>
            xmlElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature" && e.NamespaceURI == SignedXml.XmlDsigNamespaceUrl);

        public bool IsSigned(XmlElement xmlElement) => SignatureOf(xmlElement) != null;

        public XmlElement Generate(XmlElement xmlElement, AsymmetricAlgorithm signingKey, string digestAlgorithm, string signatureAlgorithm, X509Certificate2 certificate)
        {
            var id = xmlElement.GetAttribute("ID");
            var signedXml = new SignedXml(xmlElement) { SigningKey = signingKey };
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = signatureAlgorithm ?? SignedXml.XmlDsigRSASHA256Url;
            var reference = new Reference("#" + id) { DigestMethod = digestAlgorithm ?? SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);
            if (certificate != null)
            {
                var keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(certificate));
                signedXml.KeyInfo = keyInfo;
            }
            signedXml.ComputeSignature();
            var signature = signedXml.GetXml();
            var imported = (XmlElement)xmlElement.OwnerDocument.ImportNode(signature, true);
            // SAML puts the signature right after the Issuer element.
            var issuer = xmlElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Issuer");
            if (issuer != null) xmlElement.InsertAfter(imported, issuer); else xmlElement.PrependChild(imported);
            return imported;
        }

        public bool Verify(XmlElement xmlElement, X509Certificate2 certificate)
        {
            var signatureElement = SignatureOf(xmlElement);
            if (signatureElement == null) return false;
            var signedXml = new SignedXml(xmlElement);
            signedXml.LoadXml(signatureElement);
            // The signature must cover exactly this element (no wrapping attacks).
            var id = xmlElement.GetAttribute("ID");
            if (signedXml.SignedInfo.References.Count != 1 || ((Reference)signedXml.SignedInfo.References[0]).Uri != "#" + id)
                throw new SamlProtocolException("The XML signature does not reference the signed element.");
            var ok = signedXml.CheckSignature(certificate, true);
            if (!ok) _logger?.LogWarning("XML signature verification failed for {Element}.", xmlElement.LocalName);
            return ok;
        }
    }
}

namespace ComponentSpace.Saml2.XmlSecurity.Encryption
{
    /// <summary>A key transport algorithm that encrypted assertions may use.</summary>
    public interface IXmlKeyEncryptionExtension
    {
        string Algorithm { get; }
    }

    /// <summary>A data encryption algorithm that encrypted assertions may use.</summary>
    public interface IXmlDataEncryptionExtension
    {
        string Algorithm { get; }
    }

    public class RsaXmlKeyEncryptionExtension : IXmlKeyEncryptionExtension { public string Algorithm => EncryptedXml.XmlEncRSA15Url; }
    public class RsaOaepMgf1pXmlKeyEncryptionExtension : IXmlKeyEncryptionExtension { public string Algorithm => EncryptedXml.XmlEncRSAOAEPUrl; }
    public class TripleDesXmlDataEncryptionExtension : IXmlDataEncryptionExtension { public string Algorithm => EncryptedXml.XmlEncTripleDESUrl; }
    public class AesXmlDataEncryptionExtension : IXmlDataEncryptionExtension
    {
        public string Algorithm => EncryptedXml.XmlEncAES128Url;
        internal static readonly string[] All = { EncryptedXml.XmlEncAES128Url, EncryptedXml.XmlEncAES192Url, EncryptedXml.XmlEncAES256Url };
    }
    /// <summary>AES-GCM (xmlenc11); System.Security.Cryptography.Xml cannot decrypt it, so such assertions are refused.</summary>
    public class AesGcmXmlDataEncryptionExtension : IXmlDataEncryptionExtension { public string Algorithm => "http://www.w3.org/2009/xmlenc11#aes128-gcm"; }

    public interface IXmlEncryption
    {
        /// <summary>Decrypts an EncryptedAssertion-style element (EncryptedData with its EncryptedKey) with one of the private keys.</summary>
        XmlElement Decrypt(XmlElement encryptedElement, IList<X509Certificate2> decryptionCertificates);
    }

    public class XmlEncryption : IXmlEncryption
    {
        private readonly ILogger _logger;
        private readonly HashSet<string> _keyAlgorithms;
        private readonly HashSet<string> _dataAlgorithms;

        public XmlEncryption(ILoggerFactory loggerFactory, IXmlKeyEncryptionExtension[] keyEncryptionExtensions, IXmlDataEncryptionExtension[] dataEncryptionExtensions)
        {
            _logger = loggerFactory?.CreateLogger<XmlEncryption>();
            _keyAlgorithms = new HashSet<string>((keyEncryptionExtensions ?? Array.Empty<IXmlKeyEncryptionExtension>()).Select(e => e.Algorithm));
            _dataAlgorithms = new HashSet<string>((dataEncryptionExtensions ?? Array.Empty<IXmlDataEncryptionExtension>())
                .SelectMany(e => e is AesXmlDataEncryptionExtension ? AesXmlDataEncryptionExtension.All : new[] { e.Algorithm }));
        }

        public XmlElement Decrypt(XmlElement encryptedElement, IList<X509Certificate2> decryptionCertificates)
        {
            var dataElement = encryptedElement.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl).OfType<XmlElement>().FirstOrDefault()
                ?? throw new SamlProtocolException("The encrypted element holds no EncryptedData.");
            var encryptedData = new EncryptedData();
            encryptedData.LoadXml(dataElement);
            var dataAlgorithm = encryptedData.EncryptionMethod?.KeyAlgorithm;
            if (!_dataAlgorithms.Contains(dataAlgorithm) || dataAlgorithm.Contains("gcm", StringComparison.Ordinal))
                throw new SamlProtocolException("The data encryption algorithm " + dataAlgorithm + " is not supported.");

            var keyElement = encryptedElement.GetElementsByTagName("EncryptedKey", EncryptedXml.XmlEncNamespaceUrl).OfType<XmlElement>().FirstOrDefault()
                ?? throw new SamlProtocolException("The encrypted element holds no EncryptedKey.");
            var encryptedKey = new EncryptedKey();
            encryptedKey.LoadXml(keyElement);
            var keyAlgorithm = encryptedKey.EncryptionMethod?.KeyAlgorithm;
            if (!_keyAlgorithms.Contains(keyAlgorithm))
                throw new SamlProtocolException("The key encryption algorithm " + keyAlgorithm + " is not supported.");

            foreach (var certificate in decryptionCertificates)
            {
                using var rsa = certificate.GetRSAPrivateKey();
                if (rsa == null) continue;
                try
                {
                    var keyBytes = EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, rsa, keyAlgorithm == EncryptedXml.XmlEncRSAOAEPUrl);
                    SymmetricAlgorithm symmetric = dataAlgorithm == EncryptedXml.XmlEncTripleDESUrl ? TripleDES.Create() : Aes.Create();
                    symmetric.Key = keyBytes;
                    var plain = new EncryptedXml().DecryptData(encryptedData, symmetric);
                    var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                    using (var reader = XmlReader.Create(new System.IO.MemoryStream(plain), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        document.Load(reader);
                    return document.DocumentElement;
                }
                catch (CryptographicException e)
                {
                    _logger?.LogDebug(e, "Decryption with certificate {Thumbprint} failed.", certificate.Thumbprint);
                }
            }
            throw new SamlProtocolException("The encrypted assertion could not be decrypted with the local certificates.");
        }
    }
}
