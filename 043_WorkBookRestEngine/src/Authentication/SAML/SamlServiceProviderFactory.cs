/*
 * Builds a SAML service provider by hand for a single request. The configuration resolver, caches
 * and session store read from the database configuration and the ServiceStack cache. The bindings
 * and URL utility all share the request and response adapters passed in, so everything the
 * provider writes goes to the current response. The SSO session store is keyed by the ServiceStack
 * session ID.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using ServiceStack.Auth;
using ServiceStack.Caching;
using System;
using System.Collections.Generic;
using System.Net.Http;
using ComponentSpace.Saml2;
using ComponentSpace.Saml2.Bindings;
using ComponentSpace.Saml2.Bindings.Artifact;
using ComponentSpace.Saml2.Bindings.Post;
using ComponentSpace.Saml2.Bindings.Redirect;
using ComponentSpace.Saml2.Bindings.Soap;
using ComponentSpace.Saml2.Cache;
using ComponentSpace.Saml2.Certificates;
using ComponentSpace.Saml2.Session;
using ComponentSpace.Saml2.Utility;
using ComponentSpace.Saml2.XmlSecurity.Encryption;
using ComponentSpace.Saml2.XmlSecurity.Signature;
using Microsoft.Extensions.Configuration;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Saml.SAML;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal static class SamlServiceProviderFactory
    {
        /// <summary>
        /// The request and response must belong to the same exchange as the session and the ACS
        /// URL, because they are bound into every binding built here.
        /// </summary>
        public static ISamlServiceProvider GetSamlServiceProvider(
            ILoggerFactory loggerFactory,
            ICacheClient cacheClient,
            IConfigurationFromDbGetter configurationFromDbGetter,
            IAuthSession session,
            IHttpRequest request,
            IHttpResponse response,
            Uri assertionConsumerServiceUrl
        )
        {
            // Note: A new SAML service provider is created for each request rather than a singleton instance for the application.

            // Create the configuration resolver
            ISamlConfigurationResolver samlConfigurationResolver = SamlConfigurationResolver.From(configurationFromDbGetter, assertionConsumerServiceUrl);

            // Create the SAML artifact cache
            IArtifactCache artifactCache = new SamlArtifactCache(cacheClient);

            // Create the SAML ID cache
            IIDCache idCache = new SamlIDCache(cacheClient);

            // Create the single sign-on session store
            ISsoSessionStore ssoSessionStore = new SamlSsoSessionStore(session.Id, cacheClient, () => DateTime.UtcNow, TimeSpan.FromDays(1));

            // Create the HTTP POST form
            IHttpPostForm httpPostForm = new HttpPostForm(new CurrentValueOptionsMonitor<HttpPostFormOptions>(new HttpPostFormOptions()));

            // Create the SAML POST binding
            IHttpPostBinding httpPostBinding = new HttpPostBinding(request, response, httpPostForm, loggerFactory);

            // Create the SAML redirect binding
            IHttpRedirectBinding httpRedirectBinding = new HttpRedirectBinding(request, response, loggerFactory);

            // Create the SAML artifact binding
            IHttpArtifactBinding httpArtifactBinding = new HttpArtifactBinding(request, response, httpPostForm, loggerFactory);

            // Create the SAML SOAP binding
            SamlHttpClient httpClient = new SamlHttpClient(new HttpClient());
            // The SOAP binding gets its own new HttpClient each time this factory runs.
            ISoapBinding soapBinding = new SoapBinding(request, response, httpClient, loggerFactory);

            // Create the URL utility
            IUrlUtility urlUtility = new UrlUtility(request, loggerFactory);

            // Create the SAML schema validator
            ISamlSchemaValidator samlSchemaValidator = new SamlSchemaValidator(new CurrentValueOptionsMonitor<SamlSchemaValidatorOptions>(new SamlSchemaValidatorOptions()), loggerFactory);

            // Create the XML Signature utility
            IXmlSignature xmlSignature = new XmlSignature(loggerFactory);

            // Create the XML Encryption utility
            IXmlKeyEncryptionExtension[] xmlKeyEncryptionExtensions = new IXmlKeyEncryptionExtension[]
            {
                new RsaXmlKeyEncryptionExtension(),
                new RsaOaepMgf1pXmlKeyEncryptionExtension()
            };

            // Three data-encryption extensions are registered alongside the two key-encryption
            // extensions above.
            IXmlDataEncryptionExtension[] xmlDataEncryptionExtensions = new IXmlDataEncryptionExtension[]
            {
                new TripleDesXmlDataEncryptionExtension(),
                new AesXmlDataEncryptionExtension(),
                new AesGcmXmlDataEncryptionExtension()
            };

            // Key and data extensions are passed separately so that XmlEncryption can pair them
            // when it reads encrypted XML.
            IXmlEncryption xmlEncryption = new XmlEncryption(loggerFactory, xmlKeyEncryptionExtensions, xmlDataEncryptionExtensions);

            // Create the certificate manager
            ICertificateLoader certificateLoader = new CertificateLoader(new SamlCertificateLoaderConfiguration(), loggerFactory);
            // The list is empty, so the certificate manager is built with no validators.
            IEnumerable<CertificateValidator> certificateValidators = new List<CertificateValidator>();
            
            // The loader is shared with the service provider below, so both read certificates
            // through the same instance.
            ICertificateManager samlCertificateManager = new CertificateManager(certificateLoader, new CertificateValidators(certificateValidators), loggerFactory);
            // Create the SAML service provider
            IHttpContextAccessor httpContextAccessor = new HttpContextAccessor();

            // HttpContextAccessor reads the ambient context from async-local storage, so it only
            // sees a context set up by the ASP.NET Core host for the current request.
            ISamlServiceProvider samlServiceProvider = new SamlServiceProvider(
                httpContextAccessor,
                samlConfigurationResolver,
                samlCertificateManager,
                certificateLoader,
                idCache,
                ssoSessionStore,
                httpPostBinding,
                httpRedirectBinding,
                httpArtifactBinding,
                artifactCache,
                soapBinding,
                urlUtility,
                samlSchemaValidator,
                xmlSignature,
                xmlEncryption,
                loggerFactory);

            // The provider holds the request and response adapters, so it should not be used for
            // another request.
            return samlServiceProvider;
        }
    }
}
