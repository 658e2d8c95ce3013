/*
 * Loads and caches the two tax-service certificates from Azure Key Vault: the client certificate
 * with its private key from the certificate store, and the service certificate from a
 * base64-encoded secret. LoadSkatCertificates downloads each one only while its cached field is
 * still null, holding a semaphore, and then copies the cached instances into the given settings.
 * Download failures are logged and rethrown as a message exception. Disposing the loader disposes
 * the cached certificates, which every settings object it filled still references.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Security.KeyVault.Certificates;
using Azure.Security.KeyVault.Secrets;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public sealed class SkatAzureKeyVaultCertificateLoader : ISkatCertificatesLoader, IDisposable
    {
        private readonly CertificateClient _certificateClient;
        private readonly SecretClient _secretClient;
        private readonly string _certificateName;
        private readonly string _secretName;
        private readonly ILogger<SkatAzureKeyVaultCertificateLoader> _logger;
        /// <summary>
        /// Set after the first successful download and then shared by reference with every settings
        /// object.
        /// </summary>
        private X509Certificate2? clientCertificate;
        private X509Certificate2? serviceCertificate;
        /// <summary>
        /// Lets one caller load at a time, so concurrent first calls do not download the same
        /// certificate twice.
        /// </summary>
        private readonly SemaphoreSlim semaphore = new(1, 1);

        public SkatAzureKeyVaultCertificateLoader(ILogger<SkatAzureKeyVaultCertificateLoader> logger, SkatAzureKeyVaultSettings settings)
        {
            _logger = logger;
            _certificateName = settings.CertificateName;
            _secretName = settings.SecretName;
            _certificateClient = settings.CertificateClient;
            _secretClient = settings.SecretClient;
        }

        public void Dispose()
        {
            clientCertificate?.Dispose();
            serviceCertificate?.Dispose();

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A failed load leaves its field null, so the next call tries again, while a cached
        /// certificate is never fetched again. The semaphore is released in finally even when a
        /// load throws.
        /// </summary>
        public async Task LoadSkatCertificates(SkatSettings settings, IMessageProvider messageProvider)
        {
            await semaphore.WaitAsync();

            try
            {
                if (clientCertificate is null)
                {
                    await LoadClientCertificate(messageProvider);
                }

                if (serviceCertificate is null)
                {
                    await LoadServiceCertificate(messageProvider);
                }

                ApplyCertificates(settings);
            }
            finally
            {
                semaphore.Release();
            }
        }

        private async Task LoadClientCertificate(IMessageProvider messageProvider)
        {
            try
            {
                // MachineKeySet with EphemeralKeySet keeps the private key in memory for this
                // process instead of writing it to a key store.
                var response = await _certificateClient.DownloadCertificateAsync(new DownloadCertificateOptions(_certificateName)
                {
                    KeyStorageFlags = X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.EphemeralKeySet
                });

                clientCertificate = response.Value;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to get DK Skat certificate from key vault");
                throw messageProvider.MessageException(MessageEnum.UnknownError, "Failed to get DK Skat certificate from key vault");
            }

            _logger.LogInformation("Successfully loaded DK Skat client certificate from key vault");
        }

        private async Task LoadServiceCertificate(IMessageProvider messageProvider)
        {
            try
            {
                var secret = await _secretClient.GetSecretAsync(_secretName);
                // The secret value must be base64 text; a malformed value fails here and is
                // handled by the catch below.
                var encodedCertificate = Convert.FromBase64String(secret.Value.Value);

                serviceCertificate = new X509Certificate2(encodedCertificate, (string)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.EphemeralKeySet);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to get DK Skat secret from key vault");
                throw messageProvider.MessageException(MessageEnum.UnknownError, "Failed to get DK Skat secret from key vault");
            }

            _logger.LogInformation("Successfully loaded DK Skat service certificate from key vault");
        }

        /// <summary>
        /// Assigns references, not copies, so every settings object shares the loader's instances.
        /// </summary>
        private void ApplyCertificates(SkatSettings settings)
        {
            settings.ClientCertificate = clientCertificate;
            settings.ServiceCertificate = serviceCertificate;
        }
    }
}
