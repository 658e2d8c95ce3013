/*
 * Builds a SamlConfiguration from a SAMLConfiguration XML element in the configuration namespace.
 * ReadConfigurationFromXml reads the optional ServiceProvider child into the local service
 * provider settings, and each PartnerIdentityProvider child into a partner list. Partner elements
 * pass through PartnerIdentityProviderConfiguration, then ReadPartnerProviderConfiguration, then
 * ReadProviderConfiguration; the local element goes through ReadLocalProviderConfiguration to
 * ReadProviderConfiguration. Attributes are read through the Xml helpers, so an absent or empty
 * attribute takes the stated default. Certificate attributes are gathered into Certificate
 * objects, which are dropped when nothing selects a certificate and rejected when more than one
 * selector is given.
 */
using ComponentSpace.Saml2.Configuration;
using ComponentSpace.Saml2.Exceptions;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace WorkBook.RestEngine.Authentication.SAML;

public static class SamlXmlUtilities
{
    private static readonly TimeSpan defaultAssertionLifeTime = new(0, 3, 0);
    /// <summary>
    /// Used when LogoutRequestLifeTime is absent or empty; three minutes.
    /// </summary>
    private static readonly TimeSpan defaultLogoutRequestLifeTime = new(0, 3, 0);
    /// <summary>
    /// Used when ClockSkew is absent or empty; also three minutes.
    /// </summary>
    private static readonly TimeSpan defaultClockSkew = new(0, 3, 0);

    /// <summary>
    /// Reads the whole configuration from the root element, or throws SamlSerializationException or
    /// SamlConfigurationException on malformed input.
    /// </summary>
    public static SamlConfiguration ReadConfigurationFromXml(XmlElement xmlElement)
    {
        SamlConfiguration configuration = new SamlConfiguration();

        // The namespace is compared before the local name, so a correct name in the wrong
        // namespace reports the namespace error.
        Xml.CheckElementName(xmlElement, "SAMLConfiguration", "urn:componentspace:SAML:2.0:configuration");

        // Service provider.
        XmlElement serviceProviderElement = Xml.GetOptionalChildElement(xmlElement, "ServiceProvider", "urn:componentspace:SAML:2.0:configuration");

        // Without a ServiceProvider element, the local service provider stays unset, and the check
        // below decides whether the configuration is accepted.
        if (serviceProviderElement != null)
        {
            configuration.LocalServiceProviderConfiguration = LocalServiceProviderConfiguration(serviceProviderElement);
        }

        // Partner identity providers.
        XmlElement partnerIdentityProvidersElement = Xml.GetOptionalChildElement(xmlElement, "PartnerIdentityProviders", "urn:componentspace:SAML:2.0:configuration");

        if (partnerIdentityProvidersElement != null)
        {
            // The list is created whenever the container element exists, so an empty
            // PartnerIdentityProviders element yields an empty list rather than none.
            configuration.PartnerIdentityProviderConfigurations = new List<PartnerIdentityProviderConfiguration>();

            // Only direct children that match both the local name and the namespace are visited,
            // in document order; other children are ignored.
            foreach (XmlElement partnerIdentityProviderElement in Xml.GetChildElements(partnerIdentityProvidersElement, "PartnerIdentityProvider", "urn:componentspace:SAML:2.0:configuration"))
            {
                PartnerIdentityProviderConfiguration partnerIdentityProviderConfiguration = PartnerIdentityProviderConfiguration(partnerIdentityProviderElement);

                configuration.PartnerIdentityProviderConfigurations.Add(partnerIdentityProviderConfiguration);
            }
        }

        // Of the two local provider settings, only the service provider is assigned in this
        // method, so input without a ServiceProvider element ends in this exception.
        if (configuration.LocalIdentityProviderConfiguration == null &&
            configuration.LocalServiceProviderConfiguration == null)
        {
            throw new SamlConfigurationException("A local identity or service provider must be configured.");
        }

        return configuration;
    }

    /// <summary>
    /// The assertion consumer URL comes from this element, then the shared name, description and
    /// local certificate are read onto the same object.
    /// </summary>
    private static LocalServiceProviderConfiguration LocalServiceProviderConfiguration(XmlElement xmlElement)
    {
        LocalServiceProviderConfiguration localServiceProviderConfiguration = new LocalServiceProviderConfiguration
        {
            AssertionConsumerServiceUrl = Xml.GetOptionalAttribute(xmlElement, "AssertionConsumerServiceUrl", null)
        };

        ReadLocalProviderConfiguration(localServiceProviderConfiguration, xmlElement);

        return localServiceProviderConfiguration;
    }

    /// <summary>
    /// Every flag here defaults to false except DisableRecipientCheck, which defaults to true. The
    /// SSO binding defaults to HTTP-Redirect. Flag values accept true/false in any case, or 0 and
    /// 1; anything else throws SamlSerializationException.
    /// </summary>
    private static PartnerIdentityProviderConfiguration PartnerIdentityProviderConfiguration(XmlElement xmlElement)
    {
        // Option elements
        PartnerIdentityProviderConfiguration partnerIdentityProviderConfiguration = new PartnerIdentityProviderConfiguration
        {
            SingleSignOnServiceUrl = Xml.GetOptionalAttribute(xmlElement, "SingleSignOnServiceUrl", null),
            SingleSignOnServiceBinding = Xml.GetOptionalAttribute(xmlElement, "SingleSignOnServiceBinding", "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect"),
            SignAuthnRequest = Xml.GetOptionalBoolAttribute(xmlElement, "SignAuthnRequest", false),
            ForceAuthn = Xml.GetOptionalBoolAttribute(xmlElement, "ForceAuthn", false),
            WantSamlResponseSigned = Xml.GetOptionalBoolAttribute(xmlElement, "WantSAMLResponseSigned", false),
            WantAssertionSigned = Xml.GetOptionalBoolAttribute(xmlElement, "WantAssertionSigned", false),
            WantAssertionEncrypted = Xml.GetOptionalBoolAttribute(xmlElement, "WantAssertionEncrypted", false),
            DisableAssertionReplayCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisableAssertionReplayCheck", false),
            DisableTimePeriodCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisableTimePeriodCheck", false),
            DisableAudienceRestrictionCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisableAudienceRestrictionCheck", false),
            DisableRecipientCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisableRecipientCheck", true),
            ProviderName = Xml.GetOptionalAttribute(xmlElement, "ProviderName", null)
        };

        string requestedAuthnContext = Xml.GetOptionalAttribute(xmlElement, "RequestedAuthnContext", null);
        // Only one context can be given, and it becomes a one-item list; an absent or empty
        // attribute leaves RequestedAuthnContexts untouched.
        if (!string.IsNullOrEmpty(requestedAuthnContext))
        {
            partnerIdentityProviderConfiguration.RequestedAuthnContexts = new List<string> { requestedAuthnContext };
        }

        // Runs after the identity-provider specific settings, adding the partner certificate, the
        // logout, algorithm and timing settings, and the required Name.
        ReadPartnerProviderConfiguration(partnerIdentityProviderConfiguration, xmlElement);

        return partnerIdentityProviderConfiguration;
    }

    /// <summary>
    /// Local providers get only the shared fields: name, description and local certificate.
    /// </summary>
    private static void ReadLocalProviderConfiguration(LocalProviderConfiguration configuration, XmlElement xmlElement)
    {
        ReadProviderConfiguration(configuration, xmlElement);
    }

    /// <summary>
    /// An absent or empty Name throws SamlSerializationException. LocalCertificates is assigned
    /// only when a local certificate is configured; otherwise it keeps whatever value the object
    /// already had.
    /// </summary>
    private static void ReadProviderConfiguration(ProviderConfiguration configuration, XmlElement xmlElement)
    {
        configuration.Name = Xml.GetRequiredAttribute(xmlElement, "Name");
        configuration.Description = Xml.GetOptionalAttribute(xmlElement, "Description", null);

        Certificate localCertificate = GetLocalCertificate(xmlElement);

        if (localCertificate != null)
        {
            configuration.LocalCertificates = new List<Certificate> { localCertificate };
        }
    }

    private static void ReadPartnerProviderConfiguration(PartnerProviderConfiguration configuration, XmlElement xmlElement)
    {
        Certificate partnerCertificate = GetPartnerCertificate(xmlElement);

        if (partnerCertificate != null)
        {
            configuration.PartnerCertificates = new List<Certificate> { partnerCertificate };
        }

        configuration.SingleLogoutServiceUrl = Xml.GetOptionalAttribute(xmlElement, "SingleLogoutServiceUrl", null);
        configuration.SingleLogoutServiceResponseUrl = Xml.GetOptionalAttribute(xmlElement, "SingleLogoutServiceResponseUrl", null);
        configuration.SingleLogoutServiceBinding = Xml.GetOptionalAttribute(xmlElement, "SingleLogoutServiceBinding", "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect");
        // ParseLifeTime uses TimeSpan.Parse, so "00:05:00" gives five minutes while a bare "5"
        // gives five days; an absent value gives three minutes.
        configuration.LogoutRequestLifeTime = ParseLifeTime(Xml.GetOptionalAttribute(xmlElement, "LogoutRequestLifeTime", null), "logout request lifetime", defaultLogoutRequestLifeTime);
        configuration.DisableInboundLogout = Xml.GetOptionalBoolAttribute(xmlElement, "DisableInboundLogout", false);
        configuration.DisableOutboundLogout = Xml.GetOptionalBoolAttribute(xmlElement, "DisableOutboundLogout", false);
        // Unlike the other logout checks, the InResponseTo check is disabled unless the attribute
        // says otherwise.
        configuration.DisableInResponseToCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisableInResponseToCheck", true);
        configuration.DisableDestinationCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisableDestinationCheck", false);
        configuration.DisablePendingLogoutCheck = Xml.GetOptionalBoolAttribute(xmlElement, "DisablePendingLogoutCheck", false);
        configuration.SignLogoutRequest = Xml.GetOptionalBoolAttribute(xmlElement, "SignLogoutRequest", false);
        configuration.SignLogoutResponse = Xml.GetOptionalBoolAttribute(xmlElement, "SignLogoutResponse", false);
        configuration.WantLogoutRequestSigned = Xml.GetOptionalBoolAttribute(xmlElement, "WantLogoutRequestSigned", false);
        configuration.WantLogoutResponseSigned = Xml.GetOptionalBoolAttribute(xmlElement, "WantLogoutResponseSigned", false);
        configuration.IssuerFormat = Xml.GetOptionalAttribute(xmlElement, "IssuerFormat", null);
        configuration.NameIDFormat = Xml.GetOptionalAttribute(xmlElement, "NameIDFormat", "urn:oasis:names:tc:SAML:1.1:nameid-format:unspecified");
        // The algorithm attributes default to the SHA-1, RSA-SHA1, RSA 1.5 and AES-128-CBC
        // identifiers when absent or empty.
        configuration.DigestAlgorithm = Xml.GetOptionalAttribute(xmlElement, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#sha1");
        configuration.SignatureAlgorithm = Xml.GetOptionalAttribute(xmlElement, "SignatureMethod", "http://www.w3.org/2000/09/xmldsig#rsa-sha1");
        configuration.KeyEncryptionAlgorithm = Xml.GetOptionalAttribute(xmlElement, "KeyEncryptionMethod", "http://www.w3.org/2001/04/xmlenc#rsa-1_5");
        configuration.DataEncryptionAlgorithm = Xml.GetOptionalAttribute(xmlElement, "DataEncryptionMethod", "http://www.w3.org/2001/04/xmlenc#aes128-cbc");
        configuration.ClockSkew = ParseLifeTime(Xml.GetOptionalAttribute(xmlElement, "ClockSkew", null), "clock skew", defaultClockSkew);

        // The shared fields are read last, so a missing Name throws only after all the partner
        // attributes above have parsed.
        ReadProviderConfiguration(configuration, xmlElement);
    }

    /// <summary>
    /// Returns null when none of file, serial number, thumbprint or subject is set, even if a
    /// password or key is present. The store location and the consistency checks therefore run only
    /// when a selector exists.
    /// </summary>
    private static Certificate GetLocalCertificate(XmlElement xmlElement)
    {
        Certificate certificate = new Certificate
        {
            FileName = Xml.GetOptionalAttribute(xmlElement, "LocalCertificateFile", null),
            Password = Xml.GetOptionalAttribute(xmlElement, "LocalCertificatePassword", null),
            Key = Xml.GetOptionalAttribute(xmlElement, "LocalCertificatePasswordKey", null),
            SerialNumber = RemoveUnicodeMarkerCharacters(Xml.GetOptionalAttribute(xmlElement, "LocalCertificateSerialNumber", null)),
            Thumbprint = RemoveUnicodeMarkerCharacters(Xml.GetOptionalAttribute(xmlElement, "LocalCertificateThumbprint", null)),
            SubjectName = RemoveUnicodeMarkerCharacters(Xml.GetOptionalAttribute(xmlElement, "LocalCertificateSubject", null))
        };

        if (IsEmpty(certificate))
        {
            return null;
        }

        string storeLocation = Xml.GetOptionalAttribute(xmlElement, "LocalCertificateStoreLocation", null);

        if (!string.IsNullOrEmpty(storeLocation))
        {
            // Enum.IsDefined matches the exact member name, so "LocalMachine" or "CurrentUser"
            // pass while "localmachine" throws.
            if (!Enum.IsDefined(typeof(StoreLocation), storeLocation))
            {
                throw new SamlConfigurationException("The certificate store location " + storeLocation + " is invalid.");
            }

            certificate.StoreLocation = storeLocation;
        }

        CheckLocalCertificateConfiguration(certificate);

        return certificate;
    }

    /// <summary>
    /// Same shape as the local version, but no Key attribute is read, and the partner check only
    /// limits the number of selectors.
    /// </summary>
    private static Certificate GetPartnerCertificate(XmlElement xmlElement)
    {
        Certificate certificate = new Certificate
        {
            FileName = Xml.GetOptionalAttribute(xmlElement, "PartnerCertificateFile", null),
            Password = Xml.GetOptionalAttribute(xmlElement, "PartnerCertificateSerialNumber", null),
            SerialNumber = RemoveUnicodeMarkerCharacters(Xml.GetOptionalAttribute(xmlElement, "PartnerCertificateSerialNumber", null)),
            Thumbprint = RemoveUnicodeMarkerCharacters(Xml.GetOptionalAttribute(xmlElement, "PartnerCertificateThumbprint", null)),
            SubjectName = RemoveUnicodeMarkerCharacters(Xml.GetOptionalAttribute(xmlElement, "PartnerCertificateSubject", null))
        };

        if (IsEmpty(certificate))
        {
            return null;
        }

        string storeLocation = Xml.GetOptionalAttribute(xmlElement, "PartnerCertificateStoreLocation", null);

        if (!string.IsNullOrEmpty(storeLocation))
        {
            if (!Enum.IsDefined(typeof(StoreLocation), storeLocation))
            {
                throw new SamlConfigurationException("The certificate store location " + storeLocation + " is invalid.");
            }

            certificate.StoreLocation = storeLocation;
        }

        CheckPartnerCertificateConfiguration(certificate);

        return certificate;
    }

    /// <summary>
    /// A certificate counts as empty when none of the four selectors is set; password and key are
    /// not counted.
    /// </summary>
    private static bool IsEmpty(Certificate certificate)
    {
        return GetCertificateCount(certificate) == 0;
    }

    /// <summary>
    /// Example: FileName plus Thumbprint counts 2 and throws. With a file, Password and Key exclude
    /// each other; without a file, either one throws, as with Thumbprint plus Password.
    /// </summary>
    private static void CheckLocalCertificateConfiguration(Certificate certificate)
    {
        if (GetCertificateCount(certificate) > 1)
        {
            throw new SamlConfigurationException("Only a single local certificate should be specified.");
        }

        if (!string.IsNullOrEmpty(certificate.FileName))
        {
            if (!string.IsNullOrEmpty(certificate.Password) && !string.IsNullOrEmpty(certificate.Key))
            {
                throw new SamlConfigurationException("Only a single local certificate password should be specified.");
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(certificate.Password) || !string.IsNullOrEmpty(certificate.Key))
            {
                throw new SamlConfigurationException("A password should only be specified for a local certificate file.");
            }
        }
    }

    private static void CheckPartnerCertificateConfiguration(Certificate certificate)
    {
        if (GetCertificateCount(certificate) > 1)
        {
            throw new SamlConfigurationException("Only a single partner certificate should be specified.");
        }
    }

    /// <summary>
    /// Counts the non-empty selectors among FileName, SerialNumber, Thumbprint and SubjectName,
    /// giving 0 to 4.
    /// </summary>
    private static int GetCertificateCount(Certificate certificate)
    {
        int certificateCount = 0;

        if (!string.IsNullOrEmpty(certificate.FileName))
        {
            certificateCount++;
        }

        if (!string.IsNullOrEmpty(certificate.SerialNumber))
        {
            certificateCount++;
        }

        if (!string.IsNullOrEmpty(certificate.Thumbprint))
        {
            certificateCount++;
        }

        if (!string.IsNullOrEmpty(certificate.SubjectName))
        {
            certificateCount++;
        }

        return certificateCount;
    }

    /// <summary>
    /// Strips the invisible left-to-right and right-to-left marks U+200E and U+200F, which would
    /// otherwise make the value differ from its plain form. Null or empty text is returned as is.
    /// </summary>
    private static string RemoveUnicodeMarkerCharacters(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        return System.Text.RegularExpressions.Regex.Replace(text, "[\u200E\u200F]", string.Empty);
    }

    /// <summary>
    /// Returns defaultValue for null or empty text. Any parse failure, including format or
    /// overflow, is rethrown as SamlConfigurationException naming the subject and the text, with
    /// the original exception as the inner exception.
    /// </summary>
    private static TimeSpan ParseLifeTime(string timespanText, string subject, TimeSpan defaultValue)
    {
        if (string.IsNullOrEmpty(timespanText))
        {
            return defaultValue;
        }

        try
        {
            return TimeSpan.Parse(timespanText);
        }
        catch (Exception exception)
        {
            throw new SamlConfigurationException($"The {subject} {timespanText} is invalid.", exception);
        }
    }
}
