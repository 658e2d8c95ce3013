/*
 * Chooses the certificate loader for the tax integration from application settings. Create returns
 * an Azure Key Vault loader when the vault URI, certificate name and secret name are all set and
 * the URI is absolute; otherwise it returns null. SkatSettingsLogic treats a null loader as an
 * integration that is not configured. Credentials come from a managed identity when no tenant id
 * is set, and from a client id and secret when one is.
 */
using System;
using Azure.Core;
using Azure.Identity;
using Azure.Security.KeyVault.Certificates;
using Azure.Security.KeyVault.Secrets;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Shared.Configuration;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public static class SkatCertificatesLoaderFactory
    {
        public static ISkatCertificatesLoader Create(IApplicationSettings applicationSettings, ILoggerFactory loggerFactory)
        {
            // Uses a category string because a static class cannot be the type argument of
            // CreateLogger<T>.
            var logger = loggerFactory.CreateLogger("SkatCertificatesLoaderFactory");

            var keyVaultLoader = GetKeyVaultCertificateLoader(applicationSettings, loggerFactory, logger);

            // Only a registered loader is logged; a missing configuration returns null without a
            // message.
            if (keyVaultLoader is not null)
            {
                logger.LogInformation("DK Skat Azure Key Vault registered");
            }
            
            return keyVaultLoader;
        }

        private static ISkatCertificatesLoader GetKeyVaultCertificateLoader(IApplicationSettings applicationSettings, ILoggerFactory loggerFactory, ILogger logger)
        {
            var keyVaultUriKey = $"Skat:KeyVault:URI";
            var skatTenantIdKey = $"Skat:KeyVault:TenantId";
            var skatClientIdKey = $"Skat:KeyVault:ClientId";
            var skatClientSecretKey = $"Skat:KeyVault:ClientSecret";
            var skatCertificateNameKey = $"Skat:KeyVault:CertificateName";
            var skatSecretNameKey = $"Skat:KeyVault:SecretName";

            // The boolean result of TryGet is ignored, and the checks below decide from the values
            // alone.
            applicationSettings.TryGet(keyVaultUriKey, out string? keyVaultUriString);
            applicationSettings.TryGet(skatTenantIdKey, out string? tenantId);
            applicationSettings.TryGet(skatClientIdKey, out string? clientId);
            applicationSettings.TryGet(skatClientSecretKey, out string? clientSecret);
            applicationSettings.TryGet(skatCertificateNameKey, out string? certificateName);
            applicationSettings.TryGet(skatSecretNameKey, out string? secretName);

            // Missing any of these three means the vault is not configured. Tenant, client id and
            // secret are optional, because a managed identity needs none of them.
            if (string.IsNullOrEmpty(keyVaultUriString) || string.IsNullOrEmpty(certificateName) || string.IsNullOrEmpty(secretName))
            {
                return null;
            }

            // A relative or malformed URI is logged as a warning and otherwise treated the same as
            // no configuration.
            if (!Uri.TryCreate(keyVaultUriString, UriKind.Absolute, out var keyVaultUri))
            {
                logger.LogWarning("DK Skat Azure Key Vault uri is not a valid uri");
                return null;
            }

            TokenCredential keyVaultCredential;

            // The tenant id alone selects the credential type, and client id and secret are read
            // only on the client/secret path.
            if (string.IsNullOrEmpty(tenantId))
            {
                logger.LogInformation("DK Skat Azure Key Vault using managed identity credential");
                keyVaultCredential = new ManagedIdentityCredential();
            }
            else
            {
                logger.LogInformation("DK Skat Azure Key Vault using client/secret credential");
                keyVaultCredential = new ClientSecretCredential(tenantId, clientId, clientSecret);
            }

            // Both clients share the same vault URI and credential.
            var clientCertificate = new CertificateClient(keyVaultUri, keyVaultCredential);
            var serviceSecret = new SecretClient(keyVaultUri, keyVaultCredential);

            var settings = new SkatAzureKeyVaultSettings(clientCertificate, serviceSecret, certificateName, secretName);

            return new SkatAzureKeyVaultCertificateLoader(loggerFactory.CreateLogger<SkatAzureKeyVaultCertificateLoader>(), settings);
        }
    }
}
