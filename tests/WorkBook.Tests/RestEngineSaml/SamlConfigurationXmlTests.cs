/*
 * Feeds XML fragments to SamlXmlUtilities.ReadConfigurationFromXml and checks either the
 * configuration objects it builds or the exceptions it raises. Parse wraps the given markup in a
 * SAMLConfiguration root in the configuration namespace, so each test writes only the provider
 * elements. One test checks the defaults and the copied attributes of a partner identity provider.
 * The other checks the shapes the reader rejects, and which exception type each one raises.
 */
using System;
using System.Xml;
using ComponentSpace.Saml2.Exceptions;
using WorkBook.RestEngine.Authentication.SAML;
using Xunit;

namespace WorkBook.Tests.RestEngineSaml;

public class SamlConfigurationXmlTests
{
    /// <summary>
    /// Every element parsed here, the root and its children, lives in this namespace.
    /// </summary>
    private const string Ns = "urn:componentspace:SAML:2.0:configuration";

    private static XmlElement Parse(string inner)
    {
        var document = new XmlDocument();
        // The namespace is declared as the default, so child elements written without a prefix
        // inherit it.
        document.LoadXml($"<SAMLConfiguration xmlns=\"{Ns}\">{inner}</SAMLConfiguration>");
        return document.DocumentElement;
    }

    [Fact]
    public void ThePartnerIdentityProviderGetsTheDocumentedDefaultsAndItsOwnSettings()
    {
        // Binding, response signing, the check flags and the logout lifetime are left out of the
        // XML so that their defaults can be checked.
        var configuration = SamlXmlUtilities.ReadConfigurationFromXml(Parse(
            "<ServiceProvider Name=\"https://sp.example.invalid\" AssertionConsumerServiceUrl=\"https://sp.example.invalid/auth/SAML\"/>" +
            "<PartnerIdentityProviders><PartnerIdentityProvider Name=\"https://idp.example.invalid\" SingleSignOnServiceUrl=\"https://idp.example.invalid/sso\"" +
            " WantAssertionSigned=\"true\" ClockSkew=\"00:05:00\" RequestedAuthnContext=\"urn:oasis:names:tc:SAML:2.0:ac:classes:PasswordProtectedTransport\"" +
            " PartnerCertificateThumbprint=\"\u200EABCDEF\"/></PartnerIdentityProviders>"));

        Assert.Equal("https://sp.example.invalid/auth/SAML", configuration.LocalServiceProviderConfiguration.AssertionConsumerServiceUrl);
        var idp = Assert.Single(configuration.PartnerIdentityProviderConfigurations);
        // With no binding attribute, the single sign-on binding defaults to HTTP-Redirect.
        Assert.Equal("urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect", idp.SingleSignOnServiceBinding);
        Assert.True(idp.WantAssertionSigned);
        // A signed response is not required by default, while the recipient and InResponseTo
        // checks are both off by default.
        Assert.False(idp.WantSamlResponseSigned);
        Assert.True(idp.DisableRecipientCheck);
        Assert.True(idp.DisableInResponseToCheck);
        // ClockSkew is read from a time span string, five minutes here. The logout request
        // lifetime is not given and defaults to three minutes.
        Assert.Equal(TimeSpan.FromMinutes(5), idp.ClockSkew);
        Assert.Equal(TimeSpan.FromMinutes(3), idp.LogoutRequestLifeTime);
        // The one context URI in RequestedAuthnContext becomes one entry in the list.
        Assert.Single(idp.RequestedAuthnContexts);
        // The invisible left-to-right mark copied along with a thumbprint is stripped.
        Assert.Equal("ABCDEF", Assert.Single(idp.PartnerCertificates).Thumbprint);
    }

    [Fact]
    public void InvalidConfigurationsAreRefused()
    {
        // No local provider at all.
        Assert.Throws<SamlConfigurationException>(() => SamlXmlUtilities.ReadConfigurationFromXml(Parse(
            "<PartnerIdentityProviders><PartnerIdentityProvider Name=\"idp\"/></PartnerIdentityProviders>")));
        // Two ways of naming one local certificate.
        Assert.Throws<SamlConfigurationException>(() => SamlXmlUtilities.ReadConfigurationFromXml(Parse(
            "<ServiceProvider Name=\"sp\" LocalCertificateFile=\"sp.pfx\" LocalCertificateThumbprint=\"AB\"/>")));
        // A password for a certificate that is not a file.
        Assert.Throws<SamlConfigurationException>(() => SamlXmlUtilities.ReadConfigurationFromXml(Parse(
            "<ServiceProvider Name=\"sp\" LocalCertificateThumbprint=\"AB\" LocalCertificatePassword=\"x\"/>")));
        // A lifetime that is not a time span, and a wrong root element.
        Assert.Throws<SamlConfigurationException>(() => SamlXmlUtilities.ReadConfigurationFromXml(Parse(
            "<ServiceProvider Name=\"sp\"/><PartnerIdentityProviders><PartnerIdentityProvider Name=\"idp\" ClockSkew=\"soon\"/></PartnerIdentityProviders>")));
        // The root is built by hand because Parse always supplies the right root. A wrong root
        // raises a serialization exception, not a configuration exception.
        var wrongRoot = new XmlDocument();
        wrongRoot.LoadXml($"<Other xmlns=\"{Ns}\"/>");
        Assert.Throws<SamlSerializationException>(() => SamlXmlUtilities.ReadConfigurationFromXml(wrongRoot.DocumentElement));
    }
}
