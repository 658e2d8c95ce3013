/*
 * Holds the Azure Key Vault certificate and secret clients and the names of the certificate and
 * secret to fetch through them. All are set once in the constructor and are read-only afterwards.
 * The public constants are configuration keys that share one prefix.
 */
namespace WorkBook.Integration.Skat.Logic.Settings
{
    using Azure.Security.KeyVault.Certificates;
    using Azure.Security.KeyVault.Secrets;

    public class SkatAzureKeyVaultSettings
    {
        /// <summary>
        /// Every public key below is built from this prefix, so changing it renames all six lookup
        /// keys at once; for example CertificateKey becomes "Skat:KeyVault:CertificateName".
        /// </summary>
        private const string SkatKeyVaultPrefix = "Skat:KeyVault:";
        public const string UriKey = SkatKeyVaultPrefix + "URI";
        public const string TenantId = SkatKeyVaultPrefix + "TenantId";
        public const string ClientId = SkatKeyVaultPrefix + "ClientId";
        public const string ClientSecret = SkatKeyVaultPrefix + "ClientSecret";
        public const string CertificateKey = SkatKeyVaultPrefix + "CertificateName";
        public const string SecretKey = SkatKeyVaultPrefix + "SecretName";

        public CertificateClient CertificateClient { get; }

        public SecretClient SecretClient { get; }

        public string CertificateName { get; }

        public string SecretName { get; }

        /// <summary>
        /// Stores the arguments exactly as given, with no null or empty checks, so callers must
        /// supply usable clients and names.
        /// </summary>
        public SkatAzureKeyVaultSettings(CertificateClient certificateClient, SecretClient secretClient, string certificateName, string secretName)
        {
            CertificateClient = certificateClient;
            SecretClient = secretClient;
            CertificateName = certificateName;
            SecretName = secretName;
        }
    }
}
