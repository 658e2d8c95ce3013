/*
 * Builds a SAML configuration resolver from values stored as database system variables. From
 * parses the SAML XML held in one variable and adds the service provider certificate to the local
 * service provider when one is stored. It adds the single stored identity provider certificate to
 * every partner identity provider and sets the assertion consumer service URL supplied by the
 * caller. The result is one configuration inside a new SamlConfigurations object. The helper
 * methods only read variables and build new objects, so From depends on no order of calls and
 * keeps no state between calls.
 */
using ComponentSpace.Saml2.Configuration;
using ComponentSpace.Saml2.Configuration.Resolver;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Saml.SAML;
using WorkBook.Shared.Constants;
using ConfigurationException = ComponentSpace.Saml2.Exceptions.SamlConfigurationException;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal static class SamlConfigurationResolver
    {
        public static ISamlConfigurationResolver From(IConfigurationFromDbGetter configuration, Uri assertionConsumerServiceUrl)
        {

            // The SAML configuration from the system variable
            SamlConfiguration samlConfiguration = GetSamlConfigurationFromSystemVariable(configuration);

            // The service provider certificate from service provider configuration
            Certificate serviceProviderCertificate = LoadServiceProviderCertificate(configuration);
            // The certificate is null only when the ServiceProviderCertificate variable is null,
            // empty or whitespace; the configuration then keeps only the certificates declared in
            // the XML.
            if (serviceProviderCertificate != null)
            {
                // The parsed XML may leave the list null, so it is created before Add to avoid a
                // NullReferenceException.
                if (samlConfiguration.LocalServiceProviderConfiguration.LocalCertificates == null)
                {
                    samlConfiguration.LocalServiceProviderConfiguration.LocalCertificates =
                        new List<Certificate>();
                }

                samlConfiguration.LocalServiceProviderConfiguration.LocalCertificates.Add(serviceProviderCertificate);
            }

            // The identity provider certificates keyed by partner name
            IEnumerable<string> identityProviderNames = samlConfiguration.PartnerIdentityProviderConfigurations.Select(p => p.Name);
            // Each partner name from the XML maps to the same certificate, or the dictionary is
            // empty when no identity provider certificate is stored, in which case the loop below
            // does nothing.
            IReadOnlyDictionary<string, Certificate> identityProviderCertificates =
                LoadIdentityProviderCertificates(configuration, identityProviderNames);

            foreach (string partnerName in identityProviderCertificates.Keys)
            {
                // The match ignores case, while the dictionary keys come straight from the same
                // names, so each key normally finds its own partner.
                PartnerIdentityProviderConfiguration partnerIdentityProviderConfiguration =
                    samlConfiguration.PartnerIdentityProviderConfigurations
                        .FirstOrDefault(p => partnerName.Equals(p.Name, StringComparison.OrdinalIgnoreCase));

                if (partnerIdentityProviderConfiguration != null)
                {
                    if (partnerIdentityProviderConfiguration.PartnerCertificates == null)
                    {
                        partnerIdentityProviderConfiguration.PartnerCertificates =
                            new List<Certificate>();
                    }

                    // Certificates already declared in the XML stay in place and the stored one is
                    // appended after them.
                    partnerIdentityProviderConfiguration.PartnerCertificates.Add(
                        identityProviderCertificates[partnerName]);
                }
            }

            // Set the assertion consumer service URL at run time
            samlConfiguration.LocalServiceProviderConfiguration.AssertionConsumerServiceUrl = assertionConsumerServiceUrl.ToString();
            
            
            // The library resolver reads a collection of configurations, so the single parsed
            // configuration is wrapped in a one-item list.
            var sloc = new SamlConfigurations
            {
                Configurations = new List<SamlConfiguration>
                {
                    samlConfiguration
                }
            };
            
            // The library's resolver takes its configurations through an options monitor, so the
            // fixed object is passed via CurrentValueOptionsMonitor.
            return new ComponentSpace.Saml2.Configuration.Resolver.SamlConfigurationResolver(new CurrentValueOptionsMonitor<SamlConfigurations>(sloc));
        }
        
        private static SamlConfiguration GetSamlConfigurationFromSystemVariable(IConfigurationFromDbGetter configuration)
        {
            string samlConfigurationString = configuration.GetSystemVariable<string>(SystemVariableEnum.Saml);
            // A null or empty variable fails here with the enum's numeric value in the message;
            // whitespace-only text passes and fails later in LoadXml.
            if (string.IsNullOrEmpty(samlConfigurationString))
            {
                throw new ConfigurationException($"Empty SAML configuration system variable {(int)SystemVariableEnum.Saml}");
            }

            return GetSamlConfiguration(samlConfigurationString);
        }
        
        private static SamlConfiguration GetSamlConfiguration(string xamlConfigurationString)
        {
            XmlDocument xmlConfiguration = new XmlDocument();
            // Malformed XML throws XmlException, which is not caught and so reaches the caller of
            // From.
            xmlConfiguration.LoadXml(xamlConfigurationString);

            // The configuration is read from the document's root element.
            return SamlXmlUtilities.ReadConfigurationFromXml(xmlConfiguration.DocumentElement);
        }
        
        private static IReadOnlyDictionary<string, Certificate> LoadIdentityProviderCertificates(IConfigurationFromDbGetter configuration, IEnumerable<string> identityProviderNames)
        {
            string cert = configuration.GetSystemVariable<string>(SystemVariableEnum.IdentityProviderCertificate);

            // Null, empty or whitespace text yields an empty read-only dictionary instead of a
            // certificate.
            if (!string.IsNullOrWhiteSpace(cert))
            {
                var certificate = new Certificate
                {
                    String = cert,
                };

                // For partners "IdpA" and "IdpB" both keys point to one shared Certificate
                // instance; duplicate names with the same case make ToDictionary throw
                // ArgumentException.
                return identityProviderNames.ToDictionary(i => i, _ => certificate);
            }

            return new ReadOnlyDictionary<string, Certificate>(new Dictionary<string, Certificate>());
        }

        private static Certificate LoadServiceProviderCertificate(IConfigurationFromDbGetter configuration)
        {
            string cert = configuration.GetSystemVariable<string>(SystemVariableEnum.ServiceProviderCertificate);
            // The password is read even when no certificate is stored, and may itself be null or
            // empty.
            string pass = configuration.GetSystemVariable<string>(SystemVariableEnum.ServiceProviderCertificatePassword);


            // Whitespace-only certificate text counts as absent and returns null, so From adds
            // nothing.
            if (!string.IsNullOrWhiteSpace(cert))
            {
                // Attempt to load the certificate from SerivceProviderCertificate in database
                return new Certificate
                {
                    String = cert,
                    Password = pass
                };
            }

            return null;
        }

    }
}
