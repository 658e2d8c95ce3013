// Stand-in for ComponentSpace SAML's service provider (ISamlServiceProvider / SamlServiceProvider), the SSO result and SAML
// attributes (no registry serves ComponentSpace SAML). Service-provider-initiated SSO: an AuthnRequest sent over the
// partner's redirect or POST binding, the response received over POST and checked (signatures, decryption, status,
// destination, InResponseTo, time period, audience, recipient, replay).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;
using ComponentSpace.Saml2.Assertions;
using ComponentSpace.Saml2.Bindings;
using ComponentSpace.Saml2.Bindings.Artifact;
using ComponentSpace.Saml2.Bindings.Post;
using ComponentSpace.Saml2.Bindings.Redirect;
using ComponentSpace.Saml2.Bindings.Soap;
using ComponentSpace.Saml2.Cache;
using ComponentSpace.Saml2.Certificates;
using ComponentSpace.Saml2.Configuration;
using ComponentSpace.Saml2.Configuration.Resolver;
using ComponentSpace.Saml2.Exceptions;
using ComponentSpace.Saml2.Session;
using ComponentSpace.Saml2.Utility;
using ComponentSpace.Saml2.XmlSecurity.Encryption;
using ComponentSpace.Saml2.XmlSecurity.Signature;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace ComponentSpace.Saml2.Assertions
{
    public class AttributeValue
    {
        public AttributeValue(string data) { Data = data; }
        public string Data { get; }
        public override string ToString() => Data;
    }

    public class SamlAttribute
    {
        public SamlAttribute(string name, IEnumerable<AttributeValue> values)
        {
            Name = name;
            AttributeValues = values.ToList();
        }

        public string Name { get; }
        public IList<AttributeValue> AttributeValues { get; }
    }
}

namespace ComponentSpace.Saml2
{
    public interface ISpSsoResult
    {
        string PartnerName { get; }
        string UserID { get; }
        IList<SamlAttribute> Attributes { get; }
        string RelayState { get; }
    }

    /// <summary>
    /// This stub declares only service-provider-initiated single sign-on, while ComponentSpace's
    /// ISamlServiceProvider also declares single logout methods for initiating, receiving and
    /// sending logout messages.
    /// </summary>
    public interface ISamlServiceProvider
    {
        /// <summary>Sends an authentication request to the partner identity provider (the first configured one if none is named).</summary>
        Task InitiateSsoAsync(string partnerName = null, string relayState = null);

        /// <summary>Receives and checks the identity provider's SAML response.</summary>
        Task<ISpSsoResult> ReceiveSsoAsync();
    }

    internal sealed class SpSsoResult : ISpSsoResult
    {
        public string PartnerName { get; init; }
        public string UserID { get; init; }
        public IList<SamlAttribute> Attributes { get; init; }
        public string RelayState { get; init; }
    }

    /// <summary>What the service provider remembers between the request and the response.</summary>
    public sealed class SpSsoState
    {
        public string PartnerName { get; set; }
        public string AuthnRequestId { get; set; }
    }

    public class SamlServiceProvider : ISamlServiceProvider
    {
        private const string SuccessStatus = "urn:oasis:names:tc:SAML:2.0:status:Success";
        private readonly ISamlConfigurationResolver _configurationResolver;
        private readonly ICertificateManager _certificateManager;
        private readonly IIDCache _idCache;
        private readonly ISsoSessionStore _ssoSessionStore;
        private readonly IHttpPostBinding _postBinding;
        private readonly IHttpRedirectBinding _redirectBinding;
        private readonly IUrlUtility _urlUtility;
        private readonly ISamlSchemaValidator _schemaValidator;
        private readonly IXmlSignature _xmlSignature;
        private readonly IXmlEncryption _xmlEncryption;
        private readonly ILogger _logger;

        /// <summary>
        /// This stub keeps none of the HTTP context accessor, certificate loader, artifact binding,
        /// artifact cache or SOAP binding it is given, and ReceiveSsoAsync reads the response over
        /// HTTP-POST only; ComponentSpace's service provider can also receive the response over the
        /// HTTP-Artifact binding, resolving the artifact over SOAP.
        /// </summary>
        public SamlServiceProvider(
            IHttpContextAccessor httpContextAccessor,
            ISamlConfigurationResolver samlConfigurationResolver,
            ICertificateManager certificateManager,
            ICertificateLoader certificateLoader,
            IIDCache idCache,
            ISsoSessionStore ssoSessionStore,
            IHttpPostBinding httpPostBinding,
            IHttpRedirectBinding httpRedirectBinding,
            IHttpArtifactBinding httpArtifactBinding,
            IArtifactCache artifactCache,
            ISoapBinding soapBinding,
            IUrlUtility urlUtility,
            ISamlSchemaValidator samlSchemaValidator,
            IXmlSignature xmlSignature,
            IXmlEncryption xmlEncryption,
            ILoggerFactory loggerFactory)
        {
            _configurationResolver = samlConfigurationResolver ?? throw new ArgumentNullException(nameof(samlConfigurationResolver));
            _certificateManager = certificateManager ?? throw new ArgumentNullException(nameof(certificateManager));
            _idCache = idCache ?? throw new ArgumentNullException(nameof(idCache));
            _ssoSessionStore = ssoSessionStore ?? throw new ArgumentNullException(nameof(ssoSessionStore));
            _postBinding = httpPostBinding ?? throw new ArgumentNullException(nameof(httpPostBinding));
            _redirectBinding = httpRedirectBinding ?? throw new ArgumentNullException(nameof(httpRedirectBinding));
            _urlUtility = urlUtility ?? throw new ArgumentNullException(nameof(urlUtility));
            _schemaValidator = samlSchemaValidator ?? throw new ArgumentNullException(nameof(samlSchemaValidator));
            _xmlSignature = xmlSignature ?? throw new ArgumentNullException(nameof(xmlSignature));
            _xmlEncryption = xmlEncryption ?? throw new ArgumentNullException(nameof(xmlEncryption));
            _logger = loggerFactory?.CreateLogger<SamlServiceProvider>();
        }

        public async Task InitiateSsoAsync(string partnerName = null, string relayState = null)
        {
            var local = await _configurationResolver.GetLocalServiceProviderConfigurationAsync();
            partnerName ??= (await _configurationResolver.GetPartnerIdentityProviderNamesAsync()).FirstOrDefault()
                ?? throw new SamlConfigurationException("No partner identity provider is configured.");
            var partner = await _configurationResolver.GetPartnerIdentityProviderConfigurationAsync(partnerName);
            var ssoUrl = _urlUtility.GetAbsoluteUrl(partner.SingleSignOnServiceUrl)
                ?? throw new SamlConfigurationException($"The partner identity provider {partnerName} has no single sign-on service URL.");

            var id = "_" + Guid.NewGuid().ToString("N");
            var document = new XmlDocument { PreserveWhitespace = true };
            var request = document.CreateElement("samlp", "AuthnRequest", SamlXml.Protocol);
            document.AppendChild(request);
            request.SetAttribute("ID", id);
            request.SetAttribute("Version", "2.0");
            request.SetAttribute("IssueInstant", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture));
            request.SetAttribute("Destination", ssoUrl);
            request.SetAttribute("ProtocolBinding", SamlXml.HttpPost);
            request.SetAttribute("AssertionConsumerServiceURL", _urlUtility.GetAbsoluteUrl(local.AssertionConsumerServiceUrl));
            if (partner.ForceAuthn) request.SetAttribute("ForceAuthn", "true");
            if (!string.IsNullOrEmpty(partner.ProviderName)) request.SetAttribute("ProviderName", partner.ProviderName);
            var issuer = document.CreateElement("saml", "Issuer", SamlXml.Assertion);
            issuer.InnerText = local.Name;
            request.AppendChild(issuer);
            var policy = document.CreateElement("samlp", "NameIDPolicy", SamlXml.Protocol);
            if (!string.IsNullOrEmpty(partner.NameIDFormat)) policy.SetAttribute("Format", partner.NameIDFormat);
            policy.SetAttribute("AllowCreate", "true");
            request.AppendChild(policy);
            if (partner.RequestedAuthnContexts?.Count > 0)
            {
                var context = document.CreateElement("samlp", "RequestedAuthnContext", SamlXml.Protocol);
                context.SetAttribute("Comparison", "exact");
                foreach (var reference in partner.RequestedAuthnContexts)
                {
                    var classRef = document.CreateElement("saml", "AuthnContextClassRef", SamlXml.Assertion);
                    classRef.InnerText = reference;
                    context.AppendChild(classRef);
                }
                request.AppendChild(context);
            }

            await _ssoSessionStore.SaveAsync(new SpSsoState { PartnerName = partnerName, AuthnRequestId = id });

            var signingCertificate = partner.SignAuthnRequest ? LocalSigningCertificate(local) : null;
            var binding = partner.SingleSignOnServiceBinding ?? SamlXml.HttpRedirect;
            if (binding == SamlXml.HttpRedirect)
            {
                await _redirectBinding.SendMessageAsync(ssoUrl, request, relayState, true, signingCertificate?.GetRSAPrivateKey(), partner.SignatureAlgorithm);
            }
            else if (binding == SamlXml.HttpPost)
            {
                if (signingCertificate != null)
                    _xmlSignature.Generate(request, signingCertificate.GetRSAPrivateKey(), partner.DigestAlgorithm, partner.SignatureAlgorithm, signingCertificate);
                await _postBinding.SendMessageAsync(ssoUrl, request, relayState, true);
            }
            else
            {
                throw new SamlBindingException($"The single sign-on service binding {binding} is not supported.");
            }
            _logger?.LogDebug("Sent authentication request {Id} to {Partner}.", id, partnerName);
        }

        private X509Certificate2 LocalSigningCertificate(LocalServiceProviderConfiguration local) =>
            _certificateManager.GetLocalCertificates(local).FirstOrDefault(c => c.HasPrivateKey)
                ?? throw new SamlConfigurationException("No local certificate with a private key is configured.");

        public async Task<ISpSsoResult> ReceiveSsoAsync()
        {
            var (response, relayState) = await _postBinding.ReceiveMessageAsync();
            _schemaValidator.Validate(response);
            if (response.LocalName != "Response")
                throw new SamlProtocolException($"Expected a SAML response but received {response.LocalName}.");

            var local = await _configurationResolver.GetLocalServiceProviderConfigurationAsync();
            var state = await _ssoSessionStore.LoadAsync<SpSsoState>();
            var issuer = Child(response, "Issuer", SamlXml.Assertion)?.InnerText?.Trim();
            var partnerName = !string.IsNullOrEmpty(issuer) ? issuer : state?.PartnerName
                ?? throw new SamlProtocolException("The SAML response names no issuer.");
            var partner = await _configurationResolver.GetPartnerIdentityProviderConfigurationAsync(partnerName);
            var partnerCertificates = _certificateManager.GetPartnerCertificates(partner);

            var responseSigned = _xmlSignature.IsSigned(response);
            if (responseSigned) VerifySignature(response, partnerCertificates, "SAML response");
            else if (partner.WantSamlResponseSigned) throw new SamlProtocolException("The SAML response is not signed.");

            var acsUrl = _urlUtility.GetAbsoluteUrl(local.AssertionConsumerServiceUrl);
            var destination = response.GetAttribute("Destination");
            if (!partner.DisableDestinationCheck && !string.IsNullOrEmpty(destination) && !UrlEquals(destination, acsUrl))
                throw new SamlProtocolException($"The SAML response destination {destination} is not the assertion consumer service URL.");

            var inResponseTo = response.GetAttribute("InResponseTo");
            if (!partner.DisableInResponseToCheck && (state == null || inResponseTo != state.AuthnRequestId))
                throw new SamlProtocolException("The SAML response does not answer the pending authentication request.");

            var statusCode = Child(Child(response, "Status", SamlXml.Protocol), "StatusCode", SamlXml.Protocol)?.GetAttribute("Value");
            if (statusCode != SuccessStatus)
            {
                var statusMessage = Child(Child(response, "Status", SamlXml.Protocol), "StatusMessage", SamlXml.Protocol)?.InnerText;
                throw new SamlProtocolException($"The SAML response status is {statusCode}{(string.IsNullOrEmpty(statusMessage) ? "" : ": " + statusMessage)}.");
            }

            XmlElement assertion;
            var encrypted = Child(response, "EncryptedAssertion", SamlXml.Assertion);
            if (encrypted != null)
                assertion = _xmlEncryption.Decrypt(encrypted, _certificateManager.GetLocalCertificates(local));
            else if (partner.WantAssertionEncrypted)
                throw new SamlProtocolException("The SAML assertion is not encrypted.");
            else
                assertion = Child(response, "Assertion", SamlXml.Assertion);
            if (assertion == null || assertion.LocalName != "Assertion" || assertion.NamespaceURI != SamlXml.Assertion)
                throw new SamlProtocolException("The SAML response holds no assertion.");

            var assertionSigned = _xmlSignature.IsSigned(assertion);
            if (assertionSigned) VerifySignature(assertion, partnerCertificates, "SAML assertion");
            else if (partner.WantAssertionSigned) throw new SamlProtocolException("The SAML assertion is not signed.");
            if (!responseSigned && !assertionSigned)
                throw new SamlProtocolException("Neither the SAML response nor the SAML assertion is signed.");

            var assertionIssuer = Child(assertion, "Issuer", SamlXml.Assertion)?.InnerText?.Trim();
            if (assertionIssuer != partner.Name)
                throw new SamlProtocolException($"The SAML assertion issuer {assertionIssuer} is not the partner identity provider.");

            var now = DateTime.UtcNow;
            var conditions = Child(assertion, "Conditions", SamlXml.Assertion);
            DateTime? notOnOrAfter = null;
            if (conditions != null)
            {
                notOnOrAfter = Time(conditions, "NotOnOrAfter");
                if (!partner.DisableTimePeriodCheck)
                {
                    var notBefore = Time(conditions, "NotBefore");
                    if (notBefore.HasValue && now + partner.ClockSkew < notBefore.Value)
                        throw new SamlProtocolException("The SAML assertion is not yet valid.");
                    if (notOnOrAfter.HasValue && now - partner.ClockSkew >= notOnOrAfter.Value)
                        throw new SamlProtocolException("The SAML assertion has expired.");
                }
                var audiences = conditions.ChildNodes.OfType<XmlElement>()
                    .Where(e => e.LocalName == "AudienceRestriction" && e.NamespaceURI == SamlXml.Assertion)
                    .Select(r => r.ChildNodes.OfType<XmlElement>().Where(a => a.LocalName == "Audience").Select(a => a.InnerText.Trim()).ToList())
                    .ToList();
                if (!partner.DisableAudienceRestrictionCheck && audiences.Any(list => !list.Contains(local.Name)))
                    throw new SamlProtocolException($"The SAML assertion is not meant for {local.Name}.");
            }

            var subject = Child(assertion, "Subject", SamlXml.Assertion)
                ?? throw new SamlProtocolException("The SAML assertion has no subject.");
            var userId = Child(subject, "NameID", SamlXml.Assertion)?.InnerText?.Trim();
            var confirmationData = Child(Child(subject, "SubjectConfirmation", SamlXml.Assertion), "SubjectConfirmationData", SamlXml.Assertion);
            if (confirmationData != null)
            {
                var recipient = confirmationData.GetAttribute("Recipient");
                if (!partner.DisableRecipientCheck && !string.IsNullOrEmpty(recipient) && !UrlEquals(recipient, acsUrl))
                    throw new SamlProtocolException($"The SAML assertion recipient {recipient} is not the assertion consumer service URL.");
                var confirmationNotOnOrAfter = Time(confirmationData, "NotOnOrAfter");
                if (!partner.DisableTimePeriodCheck && confirmationNotOnOrAfter.HasValue && now - partner.ClockSkew >= confirmationNotOnOrAfter.Value)
                    throw new SamlProtocolException("The SAML subject confirmation has expired.");
                notOnOrAfter ??= confirmationNotOnOrAfter;
            }

            if (!partner.DisableAssertionReplayCheck &&
                await _idCache.AddAsync(assertion.GetAttribute("ID"), notOnOrAfter ?? now.AddDays(1)))
                throw new SamlProtocolException("The SAML assertion has been received before (replay).");

            var attributes = assertion.GetElementsByTagName("Attribute", SamlXml.Assertion).OfType<XmlElement>()
                .Select(a => new SamlAttribute(a.GetAttribute("Name"),
                    a.ChildNodes.OfType<XmlElement>().Where(v => v.LocalName == "AttributeValue").Select(v => new AttributeValue(v.InnerText))))
                .ToList();

            await _ssoSessionStore.RemoveAsync<SpSsoState>();
            return new SpSsoResult { PartnerName = partner.Name, UserID = userId, Attributes = attributes, RelayState = relayState };
        }

        private void VerifySignature(XmlElement element, IList<X509Certificate2> certificates, string what)
        {
            if (certificates.Count == 0)
                throw new SamlConfigurationException("No partner certificate is configured to verify the " + what + " signature.");
            if (!certificates.Any(c => _xmlSignature.Verify(element, c)))
                throw new SamlProtocolException("The " + what + " signature cannot be verified.");
        }

        private static XmlElement Child(XmlElement parent, string localName, string ns) =>
            parent?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == localName && e.NamespaceURI == ns);

        private static DateTime? Time(XmlElement element, string attribute)
        {
            var text = element.GetAttribute(attribute);
            if (string.IsNullOrEmpty(text)) return null;
            if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var value))
                throw new SamlSerializationException($"The time {attribute} {text} is invalid.");
            return value;
        }

        private static bool UrlEquals(string a, string b) =>
            Uri.TryCreate(a, UriKind.Absolute, out var ua) && Uri.TryCreate(b, UriKind.Absolute, out var ub)
                ? Uri.Compare(ua, ub, UriComponents.SchemeAndServer | UriComponents.Path, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0
                : string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
