// Stand-in for ComponentSpace SAML's configuration model and configuration resolver (no registry serves ComponentSpace SAML).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ComponentSpace.Saml2.Exceptions;
using Microsoft.Extensions.Options;

namespace ComponentSpace.Saml2.Configuration
{
    public class SamlConfigurations
    {
        public IList<SamlConfiguration> Configurations { get; set; }
    }

    public class SamlConfiguration
    {
        public string Name { get; set; }
        public LocalIdentityProviderConfiguration LocalIdentityProviderConfiguration { get; set; }
        public LocalServiceProviderConfiguration LocalServiceProviderConfiguration { get; set; }
        public IList<PartnerIdentityProviderConfiguration> PartnerIdentityProviderConfigurations { get; set; }
    }

    /// <summary>A certificate: inline (String, base64 DER or PKCS#12), a file, or a store entry by serial number, thumbprint or subject.</summary>
    public class Certificate
    {
        public string String { get; set; }
        public string FileName { get; set; }
        public string Password { get; set; }
        public string Key { get; set; }
        public string StoreLocation { get; set; }
        public string SerialNumber { get; set; }
        public string Thumbprint { get; set; }
        public string SubjectName { get; set; }
    }

    public abstract class ProviderConfiguration
    {
        /// <summary>The provider's entity ID.</summary>
        public string Name { get; set; }
        public string Description { get; set; }
        public IList<Certificate> LocalCertificates { get; set; }
    }

    public abstract class LocalProviderConfiguration : ProviderConfiguration { }

    public class LocalServiceProviderConfiguration : LocalProviderConfiguration
    {
        public string AssertionConsumerServiceUrl { get; set; }
    }

    public class LocalIdentityProviderConfiguration : LocalProviderConfiguration
    {
        public string SingleSignOnServiceUrl { get; set; }
    }

    public abstract class PartnerProviderConfiguration : ProviderConfiguration
    {
        public IList<Certificate> PartnerCertificates { get; set; }
        public string SingleLogoutServiceUrl { get; set; }
        public string SingleLogoutServiceResponseUrl { get; set; }
        public string SingleLogoutServiceBinding { get; set; }
        public TimeSpan LogoutRequestLifeTime { get; set; }
        public bool DisableInboundLogout { get; set; }
        public bool DisableOutboundLogout { get; set; }
        public bool DisableInResponseToCheck { get; set; }
        public bool DisableDestinationCheck { get; set; }
        public bool DisablePendingLogoutCheck { get; set; }
        public bool SignLogoutRequest { get; set; }
        public bool SignLogoutResponse { get; set; }
        public bool WantLogoutRequestSigned { get; set; }
        public bool WantLogoutResponseSigned { get; set; }
        public string IssuerFormat { get; set; }
        public string NameIDFormat { get; set; }
        public string DigestAlgorithm { get; set; }
        public string SignatureAlgorithm { get; set; }
        public string KeyEncryptionAlgorithm { get; set; }
        public string DataEncryptionAlgorithm { get; set; }
        public TimeSpan ClockSkew { get; set; }
    }

    public class PartnerIdentityProviderConfiguration : PartnerProviderConfiguration
    {
        public string SingleSignOnServiceUrl { get; set; }
        public string SingleSignOnServiceBinding { get; set; }
        public bool SignAuthnRequest { get; set; }
        public bool ForceAuthn { get; set; }
        public bool WantSamlResponseSigned { get; set; }
        public bool WantAssertionSigned { get; set; }
        public bool WantAssertionEncrypted { get; set; }
        public bool DisableAssertionReplayCheck { get; set; }
        public bool DisableTimePeriodCheck { get; set; }
        public bool DisableAudienceRestrictionCheck { get; set; }
        public bool DisableRecipientCheck { get; set; }
        public string ProviderName { get; set; }
        public IList<string> RequestedAuthnContexts { get; set; }
    }
}

namespace ComponentSpace.Saml2.Configuration.Resolver
{
    public interface ISamlConfigurationResolver
    {
        Task<LocalServiceProviderConfiguration> GetLocalServiceProviderConfigurationAsync(string configurationName = null);
        Task<PartnerIdentityProviderConfiguration> GetPartnerIdentityProviderConfigurationAsync(string partnerName, string configurationName = null);
        Task<IList<string>> GetPartnerIdentityProviderNamesAsync(string configurationName = null);
    }

    /// <summary>Resolves configurations from the current value of the SamlConfigurations options (the named one, else the first).</summary>
    public class SamlConfigurationResolver : ISamlConfigurationResolver
    {
        private readonly IOptionsMonitor<SamlConfigurations> _configurations;

        public SamlConfigurationResolver(IOptionsMonitor<SamlConfigurations> configurations)
        {
            _configurations = configurations ?? throw new ArgumentNullException(nameof(configurations));
        }

        private SamlConfiguration GetConfiguration(string configurationName)
        {
            var all = _configurations.CurrentValue?.Configurations;
            if (all == null || all.Count == 0)
                throw new SamlConfigurationException("No SAML configuration is defined.");
            if (string.IsNullOrEmpty(configurationName))
                return all[0];
            return all.FirstOrDefault(c => string.Equals(c.Name, configurationName, StringComparison.OrdinalIgnoreCase))
                ?? throw new SamlConfigurationException($"The SAML configuration {configurationName} does not exist.");
        }

        public Task<LocalServiceProviderConfiguration> GetLocalServiceProviderConfigurationAsync(string configurationName = null) =>
            Task.FromResult(GetConfiguration(configurationName).LocalServiceProviderConfiguration
                ?? throw new SamlConfigurationException("The local service provider configuration is missing."));

        public Task<PartnerIdentityProviderConfiguration> GetPartnerIdentityProviderConfigurationAsync(string partnerName, string configurationName = null)
        {
            var partners = GetConfiguration(configurationName).PartnerIdentityProviderConfigurations ?? new List<PartnerIdentityProviderConfiguration>();
            return Task.FromResult(partners.FirstOrDefault(p => string.Equals(p.Name, partnerName, StringComparison.Ordinal))
                ?? throw new SamlConfigurationException($"The partner identity provider {partnerName} is not configured."));
        }

        public Task<IList<string>> GetPartnerIdentityProviderNamesAsync(string configurationName = null) =>
            Task.FromResult<IList<string>>((GetConfiguration(configurationName).PartnerIdentityProviderConfigurations
                ?? new List<PartnerIdentityProviderConfiguration>()).Select(p => p.Name).ToList());
    }
}
