/*
 * Holds a license as XML-serialized properties and verifies or adds an enveloped XML digital
 * signature over it. Load deserializes the stream into the properties and also keeps an
 * XmlDocument parsed from the same bytes, so verification runs on the document as received rather
 * than on a re-serialization. SignLicenseKey goes the other way: it serializes the properties and
 * appends a signature to the kept document, which Save then writes. The Values array, backed by a
 * lazily built dictionary, gives indexer access to extra key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using WorkBook.License.Shared;

namespace WorkBook.License
{
    [Serializable]
    public sealed class LicenseKey
    {
        /// <summary>
        /// The document that is verified or signed; it is set by Load or SignLicenseKey, and built
        /// by CreateXmlDoc only when Save finds it missing.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// A lookup cache built from Values on first use; once it exists, change pairs through the
        /// indexer, because a later direct assignment to Values is not read back into it.
        /// </summary>
        private Dictionary<string, string> keys;
        private static XmlSerializer serializer = new XmlSerializer(typeof(LicenseKey));
        /// <summary>
        /// Stays false unless Load was given a key and verification passed; a key signed in memory
        /// through SignLicenseKey still reports false.
        /// </summary>
        private bool signatureValid;

        [XmlAttribute]
        public string ProductName { get; set; }
        [XmlAttribute]
        public string SubscriptionKey { get; set; }
        [XmlAttribute]
        public DateTime KeyIssued { get; set; }
        [XmlAttribute]
        public DateTime KeyExpires { get; set; }
        [XmlAttribute]
        public string DisplayName { get; set; }
        [XmlAttribute]
        public string AzureKey { get; set; }
        public DatabaseInfo DatabaseInfo { get; set; }
        public HardwareInfo HardwareInfo { get; set; }

        [XmlArrayItem(ElementName = "Value")]
        public KeyValue[] Values { get; set; }

        public bool IsSignatureValid
        {
            get
            {
                return signatureValid;
            }
        }


        /// <summary>
        /// The input is copied into memory because it is read twice: once by XmlSerializer into the
        /// properties, and again into the XmlDocument. A null key skips verification and leaves
        /// IsSignatureValid false.
        /// </summary>
        public static async Task<LicenseKey> Load(Stream stream, RSA key)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                await stream.CopyToAsync(ms);
                ms.Seek(0, SeekOrigin.Begin);
                using (var sr = new StreamReader(ms, Encoding.UTF7))
                {
                    var result = (LicenseKey)serializer.Deserialize(sr);
                    ms.Seek(0, SeekOrigin.Begin);
                    result.xmlDoc = new XmlDocument();
                    result.xmlDoc.Load(sr);
                    
                    if (key != null)
                    {
                        result.signatureValid = VerifyXml(result.xmlDoc, key);
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Requires exactly one element named Signature anywhere in the document; none or several
        /// throws CryptographicException rather than returning false, and that exception escapes
        /// Load.
        /// </summary>
        private static bool VerifyXml(XmlDocument Doc, RSA Key)
        {
            if (Doc == null) throw new ArgumentException("Doc");
            if (Key == null) throw new ArgumentException("Key");
            SignedXml signedXml = new SignedXml(Doc);
            XmlNodeList nodeList = Doc.GetElementsByTagName("Signature"); //take the signature node
            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }
            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }
            signedXml.LoadXml((XmlElement)nodeList[0]);
            return signedXml.CheckSignature(Key);
        }

        /// <summary>
        /// Writes the document produced by Load or SignLicenseKey if there is one; otherwise it
        /// serializes the current properties unsigned. Once a document exists, later property
        /// changes are not written.
        /// </summary>
        public void Save(Stream stream, bool force = false)
        {
            if (xmlDoc == null)
            {
                CreateXmlDoc();
            }
            xmlDoc.Save(stream);
        }

        /// <summary>
        /// Serializing before signing makes the signature cover the current property values; with a
        /// null key no document is kept, and a later Save writes an unsigned serialization.
        /// </summary>
        public void SignLicenseKey(RSA key)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (var sw = new StreamWriter(ms, Encoding.UTF7))
                {
                    serializer.Serialize(sw, this);
                    ms.Seek(0, SeekOrigin.Begin);
                    using(var sr = new StreamReader(ms, Encoding.UTF7))
                    {
                        if (key != null)
                        {
                            xmlDoc = new XmlDocument();
                            xmlDoc.Load(sr);
                            SignXml(xmlDoc, key);
                        }
                    }
                }
            }
        }

        private void CreateXmlDoc()
        {
            using (MemoryStream ms = new MemoryStream())
            using (var sw = new StreamWriter(ms, Encoding.UTF7))
            {
                serializer.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                if (xmlDoc == null)
                {
                    xmlDoc = new XmlDocument();
                }
                xmlDoc.Load(ms);
            }
        }

        /// <summary>
        /// The empty reference URI covers the whole document, and the enveloped transform leaves
        /// out the Signature element itself, so appending it to the root afterwards does not break
        /// the digest that VerifyXml checks.
        /// </summary>
        private static void SignXml(XmlDocument xmlDoc, RSA Key)
        {
            if (xmlDoc == null)
                throw new ArgumentException("xmlDoc");
            if (Key == null)
                throw new ArgumentException("Key");

            SignedXml signedXml = new SignedXml(xmlDoc);
            signedXml.SigningKey = Key;
            Reference reference = new Reference();
            reference.Uri = "";
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);
            signedXml.AddReference(reference);
            signedXml.ComputeSignature();
            XmlElement xmlDigitalSignature = signedXml.GetXml();
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
        }

        public class KeyValue
        {
            [XmlAttribute]
            public string Key { get; set; }
            [XmlAttribute]
            public string Value { get; set; }
        }

        /// <summary>
        /// The getter throws KeyNotFoundException for a missing key, so check ContainsKey first as
        /// GetValue does. The setter adds or replaces the pair, then rebuilds Values so the next
        /// serialization includes it.
        /// </summary>
        public string this[string key]
        {
            get
            {
                InitializeKeys();

                return keys[key];
            }
            set
            {
                InitializeKeys();

                keys[key] = value;

                Values = keys.Select(x => new KeyValue { Key = x.Key, Value = x.Value }).ToArray();
            }
        }

        public bool ContainsKey(string key)
        {
            InitializeKeys();

            return keys.ContainsKey(key);
        }

        /// <summary>
        /// A duplicate Key in Values makes Dictionary.Add throw ArgumentException on the first
        /// indexer or ContainsKey call.
        /// </summary>
        private void InitializeKeys()
        {           
            if (keys == null)
            {
                keys = new Dictionary<string, string>();
                if (Values != null)
                {
                    foreach (var item in Values)
                    {
                        keys.Add(item.Key, item.Value);
                    }
                }
            }
        }
    }
}
