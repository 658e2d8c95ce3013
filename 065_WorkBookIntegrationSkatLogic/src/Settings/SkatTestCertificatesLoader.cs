/*
 * Supplies test certificates from resources embedded in this assembly, using the same caching
 * pattern as the Key Vault loader. LoadSkatCertificates reads each resource only while its cached
 * field is null, holding a one-slot semaphore, and then assigns the cached instances to the
 * settings.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public sealed class SkatTestCertificatesLoader : ISkatCertificatesLoader, IDisposable
    {
        /// <summary>
        /// Password for the embedded client certificate bundle.
        /// </summary>
        private const string ClientCertificateSecret = "<client-certificate-password>";
        private X509Certificate2? clientCertificate;
        private X509Certificate2? serviceCertificate;
        private readonly ILogger _logger;
        /// <summary>
        /// Serializes loading, so concurrent first callers read each resource only once.
        /// </summary>
        private readonly SemaphoreSlim semaphore = new(1, 1);

        public SkatTestCertificatesLoader(ILogger<SkatTestCertificatesLoader> logger)
        {
            _logger = logger;
        }

        public void Dispose()
        {
            clientCertificate?.Dispose();
            serviceCertificate?.Dispose();

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unlike the vault loader, this method does not wrap errors in a message exception; they
        /// propagate as thrown. The semaphore is released in finally, and a failed load leaves its
        /// field null so the next call retries.
        /// </summary>
        public async Task LoadSkatCertificates(SkatSettings settings, IMessageProvider messageProvider)
        {
            await semaphore.WaitAsync();

            try
            {
                if (clientCertificate is null)
                {
                    await LoadClientCertificate();
                }

                if (serviceCertificate is null)
                {
                    await LoadServiceCertificate();
                }

                ApplyCertificates(settings);
            }
            finally
            {
                semaphore.Release();
            }
        }

        private async Task LoadClientCertificate()
        {
            using var memoryStream = new MemoryStream();
            // Resource names are the default namespace plus the folder path joined by dots. Moving
            // or renaming the file changes that name, and the lookup then returns null.
            using var fileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("WorkBook.Integration.Skat.Logic.Assets.Certificates.Luca_Pacioli.p12");
            await fileStream!.CopyToAsync(memoryStream);
            // The bundle is copied into memory first because this constructor takes a byte array,
            // and the key flags keep the private key in memory only.
            clientCertificate = new X509Certificate2(memoryStream.ToArray(), ClientCertificateSecret, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.EphemeralKeySet);

            _logger.LogInformation("Successfully loaded DK Skat test client certificate");
        }
        
        private async Task LoadServiceCertificate()
        {
            using var memoryStream = new MemoryStream();
            using var fileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("WorkBook.Integration.Skat.Logic.Assets.Certificates.server.pem");
            await fileStream!.CopyToAsync(memoryStream);
            // Loaded with no password.
            serviceCertificate = new X509Certificate2(memoryStream.ToArray(), (string?)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.EphemeralKeySet);

            _logger.LogInformation("Successfully loaded DK Skat test service certificate");
        }

        /// <summary>
        /// References are shared as in the vault loader, so disposing this loader disposes the
        /// certificates held by the settings.
        /// </summary>
        private void ApplyCertificates(SkatSettings settings)
        {
            settings.ClientCertificate = clientCertificate;
            settings.ServiceCertificate = serviceCertificate;
        }
    }
}
