/*
 * Holds the Sisense address and signing key, acting both as site configuration and as the secret
 * key provider. IsConfigured is true only when both values are non-null and not whitespace.
 */
using System;

namespace WorkBook.Sisense.Module
{
    public class SisenseConfig : ISisenseConfig, ISecretKeyProvider
    {
        private readonly string _address;
        private readonly string _secretKey;

        public string Address
        {
            get { return _address; }
        }

        public string SecretKey
        {
            get { return _secretKey; }
        }

        public bool IsConfigured
        {
            get
            {
                return !String.IsNullOrWhiteSpace(_address) &&
                        !String.IsNullOrWhiteSpace(_secretKey);
            }
        }

        public SisenseConfig(string address, string secretKey)
        {
            _address = address;
            _secretKey = secretKey;
        }
    }
}
