using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using WorkBook.License;
using Xunit;

namespace WorkBook.Tests.License
{
    /// <summary>
    /// A licence key is accepted only with a signature that the product's built-in public key
    /// verifies: keys without a signature, or signed with any other key, are refused.
    /// </summary>
    public class LicenseKeySignatureTests
    {
        private const string Product = "TestProduct";
        private const string Subscription = "00000000-0000-0000-0000-000000000001";

        private static LicenseManager NewManager() => new LicenseManager(new LicenseManagerOptions
        {
            ConnectionString = "Server=unused.invalid;Database=unused",
            // Never contacted: the keys here are loaded from a stream.
            ClientOptions = new LicenseClientOptions { LicenseServerAddresses = new[] { "https://license.invalid/" } },
        })
        {
            ProductName = Product,
            SubscriptionKey = Subscription,
        };

        /// <summary>
        /// A key file as the licence server ships it (UTF-7 XML), signed with <paramref name="signer"/>
        /// (a throw-away key: the product's private key is not known here) or not signed at all.
        /// </summary>
        private static Stream KeyFile(RSA signer)
        {
            var key = new LicenseKey
            {
                ProductName = Product,
                SubscriptionKey = Subscription,
                KeyIssued = DateTime.UtcNow.AddHours(-1),
                KeyExpires = DateTime.UtcNow.AddDays(30),
            };
            var xml = new MemoryStream();
            new XmlSerializer(typeof(LicenseKey)).Serialize(xml, key);
            xml.Position = 0;
            var doc = new XmlDocument();
            doc.Load(xml);
            if (signer != null)
            {
                var signed = new SignedXml(doc) { SigningKey = signer };
                var reference = new Reference { Uri = "" };
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signed.AddReference(reference);
                signed.ComputeSignature();
                doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            }
#pragma warning disable SYSLIB0001 // the key files are UTF-7, as LicenseKey.Load reads them
            return new MemoryStream(Encoding.UTF7.GetBytes(doc.OuterXml));
#pragma warning restore SYSLIB0001
        }

        [Fact]
        public void Without_a_loaded_key_validation_reports_no_key()
        {
            Assert.Equal(KeyValidationResult.NoKey, NewManager().ValidateKey());
        }

        [Fact]
        public async Task A_key_signed_with_another_rsa_key_is_refused()
        {
            var manager = NewManager();
            using (var forger = RSA.Create(2048))
            {
                await manager.LoadKey(KeyFile(forger));
            }

            Assert.False(manager.LicenseKey.IsSignatureValid);
            Assert.Equal(KeyValidationResult.SignatureInvalid, manager.ValidateKey());
        }

        [Fact]
        public async Task An_unsigned_key_is_refused_when_loaded()
        {
            await Assert.ThrowsAsync<CryptographicException>(() => NewManager().LoadKey(KeyFile(null)));
        }
    }
}
