// Stand-in for ComponentSpace SAML's bindings, POST form, URL utility and schema validator (no registry serves ComponentSpace SAML).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using ComponentSpace.Saml2.Bindings;
using ComponentSpace.Saml2.Exceptions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace ComponentSpace.Saml2.Bindings
{
    internal static class SamlXml
    {
        public const string Protocol = "urn:oasis:names:tc:SAML:2.0:protocol";
        public const string Assertion = "urn:oasis:names:tc:SAML:2.0:assertion";
        public const string HttpRedirect = "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect";
        public const string HttpPost = "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-POST";

        /// <summary>Loads a received message without DTDs or external resources.</summary>
        public static XmlElement Load(byte[] bytes)
        {
            try
            {
                var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                using var reader = XmlReader.Create(new MemoryStream(bytes), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                document.Load(reader);
                return document.DocumentElement;
            }
            catch (XmlException e)
            {
                throw new SamlSerializationException("The SAML message is not valid XML.", e);
            }
        }
    }
}

namespace ComponentSpace.Saml2.Bindings.Post
{
    public class HttpPostFormOptions { }

    public interface IHttpPostForm
    {
        string GetHtml(string actionUrl, IDictionary<string, string> hiddenFields);
    }

    /// <summary>An HTML page that posts the hidden fields to the action URL as soon as it loads.</summary>
    public class HttpPostForm : IHttpPostForm
    {
        public HttpPostForm(IOptionsMonitor<HttpPostFormOptions> options) { }

        public string GetHtml(string actionUrl, IDictionary<string, string> hiddenFields)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/></head><body onload=\"document.forms[0].submit()\">");
            html.Append("<form method=\"post\" action=\"").Append(WebUtility.HtmlEncode(actionUrl)).Append("\">");
            foreach (var field in hiddenFields.Where(f => f.Value != null))
                html.Append("<input type=\"hidden\" name=\"").Append(WebUtility.HtmlEncode(field.Key)).Append("\" value=\"").Append(WebUtility.HtmlEncode(field.Value)).Append("\"/>");
            html.Append("<noscript><input type=\"submit\" value=\"Continue\"/></noscript></form></body></html>");
            return html.ToString();
        }
    }

    public interface IHttpPostBinding
    {
        Task SendMessageAsync(string url, XmlElement message, string relayState, bool isRequest);
        Task<(XmlElement Message, string RelayState)> ReceiveMessageAsync();
    }

    /// <summary>HTTP-POST binding: base64 message in a self-submitting form; received from the SAMLResponse/SAMLRequest form field.</summary>
    public class HttpPostBinding : IHttpPostBinding
    {
        private readonly IHttpRequest _request;
        private readonly IHttpResponse _response;
        private readonly IHttpPostForm _form;

        public HttpPostBinding(IHttpRequest request, IHttpResponse response, IHttpPostForm httpPostForm, ILoggerFactory loggerFactory)
        {
            _request = request;
            _response = response;
            _form = httpPostForm;
        }

        public async Task SendMessageAsync(string url, XmlElement message, string relayState, bool isRequest)
        {
            var fields = new Dictionary<string, string>
            {
                [isRequest ? "SAMLRequest" : "SAMLResponse"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(message.OuterXml)),
                ["RelayState"] = relayState,
            };
            var bytes = Encoding.UTF8.GetBytes(_form.GetHtml(url, fields));
            _response.ContentType = "text/html; charset=utf-8";
            await _response.Body.WriteAsync(bytes, 0, bytes.Length);
        }

        public Task<(XmlElement Message, string RelayState)> ReceiveMessageAsync()
        {
            if (!string.Equals(_request.Method, "POST", StringComparison.OrdinalIgnoreCase))
                throw new SamlBindingException("The HTTP-POST binding expects a POST request.");
            var form = _request.Form;
            string encoded = form.TryGetValue("SAMLResponse", out var response) ? response.ToString()
                : form.TryGetValue("SAMLRequest", out var request) ? request.ToString() : null;
            if (string.IsNullOrEmpty(encoded))
                throw new SamlBindingException("The form holds no SAML message.");
            byte[] bytes;
            try { bytes = Convert.FromBase64String(encoded); }
            catch (FormatException e) { throw new SamlBindingException("The SAML message is not base64.", e); }
            var relayState = form.TryGetValue("RelayState", out var rs) ? rs.ToString() : null;
            return Task.FromResult((SamlXml.Load(bytes), relayState));
        }
    }
}

namespace ComponentSpace.Saml2.Bindings.Redirect
{
    public interface IHttpRedirectBinding
    {
        Task SendMessageAsync(string url, XmlElement message, string relayState, bool isRequest, AsymmetricAlgorithm signingKey, string signatureAlgorithm);
    }

    /// <summary>HTTP-Redirect binding: DEFLATE + base64 message in the query string, optionally signed (SigAlg/Signature).</summary>
    public class HttpRedirectBinding : IHttpRedirectBinding
    {
        private readonly IHttpResponse _response;

        public HttpRedirectBinding(IHttpRequest request, IHttpResponse response, ILoggerFactory loggerFactory)
        {
            _response = response;
        }

        public Task SendMessageAsync(string url, XmlElement message, string relayState, bool isRequest, AsymmetricAlgorithm signingKey, string signatureAlgorithm)
        {
            var query = new StringBuilder();
            query.Append(isRequest ? "SAMLRequest=" : "SAMLResponse=").Append(Uri.EscapeDataString(Deflate(message.OuterXml)));
            if (!string.IsNullOrEmpty(relayState)) query.Append("&RelayState=").Append(Uri.EscapeDataString(relayState));
            if (signingKey != null)
            {
                var algorithm = signatureAlgorithm ?? SignedXml.XmlDsigRSASHA256Url;
                query.Append("&SigAlg=").Append(Uri.EscapeDataString(algorithm));
                if (signingKey is not RSA rsa) throw new SamlBindingException("Only RSA keys can sign redirect-binding messages.");
                var hash = algorithm == SignedXml.XmlDsigRSASHA1Url ? HashAlgorithmName.SHA1
                    : algorithm == SignedXml.XmlDsigRSASHA512Url ? HashAlgorithmName.SHA512
                    : algorithm == SignedXml.XmlDsigRSASHA384Url ? HashAlgorithmName.SHA384 : HashAlgorithmName.SHA256;
                var signature = rsa.SignData(Encoding.UTF8.GetBytes(query.ToString()), hash, RSASignaturePadding.Pkcs1);
                query.Append("&Signature=").Append(Uri.EscapeDataString(Convert.ToBase64String(signature)));
            }
            _response.Redirect(url + (url.Contains('?') ? "&" : "?") + query);
            return Task.CompletedTask;
        }

        internal static string Deflate(string xml)
        {
            using var output = new MemoryStream();
            using (var deflate = new DeflateStream(output, CompressionLevel.Optimal, true))
            {
                var bytes = Encoding.UTF8.GetBytes(xml);
                deflate.Write(bytes, 0, bytes.Length);
            }
            return Convert.ToBase64String(output.ToArray());
        }
    }
}

namespace ComponentSpace.Saml2.Bindings.Artifact
{
    public interface IHttpArtifactBinding { }

    /// <summary>HTTP-Artifact binding; the service provider here sends requests by redirect or POST and receives responses by POST.</summary>
    public class HttpArtifactBinding : IHttpArtifactBinding
    {
        /// <summary>
        /// The constructor ignores its arguments and the class has no members, so nothing is sent
        /// or received by artifact here. The SAML HTTP-Artifact binding, by contrast, passes a
        /// reference that the receiver resolves for the real message over a back channel.
        /// </summary>
        public HttpArtifactBinding(IHttpRequest request, IHttpResponse response, Post.IHttpPostForm httpPostForm, ILoggerFactory loggerFactory) { }
    }
}

namespace ComponentSpace.Saml2.Bindings.Soap
{
    /// <summary>The HTTP client the SOAP binding posts through.</summary>
    public class SamlHttpClient
    {
        public SamlHttpClient(HttpClient httpClient)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        public HttpClient HttpClient { get; }
    }

    public interface ISoapBinding { }

    /// <summary>SOAP binding (artifact resolution, back-channel logout); not used by the service-provider SSO flow here.</summary>
    public class SoapBinding : ISoapBinding
    {
        /// <summary>
        /// The constructor ignores its arguments and the class has no members, so no SOAP message
        /// is ever posted. The SAML SOAP binding, by contrast, exchanges SOAP-wrapped messages
        /// directly between the two parties.
        /// </summary>
        public SoapBinding(IHttpRequest request, IHttpResponse response, SamlHttpClient httpClient, ILoggerFactory loggerFactory) { }
    }
}

namespace ComponentSpace.Saml2.Utility
{
    public interface IUrlUtility
    {
        /// <summary>An absolute URL as is; a relative one against the current request's scheme, host and port.</summary>
        string GetAbsoluteUrl(string url);
    }

    public class UrlUtility : IUrlUtility
    {
        private readonly IHttpRequest _request;

        public UrlUtility(IHttpRequest request, ILoggerFactory loggerFactory)
        {
            _request = request;
        }

        public string GetAbsoluteUrl(string url)
        {
            if (string.IsNullOrEmpty(url) || Uri.IsWellFormedUriString(url, UriKind.Absolute)) return url;
            var builder = new UriBuilder(_request.IsHttps ? "https" : "http", _request.Host, _request.Port ?? -1);
            return new Uri(builder.Uri, _request.PathBase + (url.StartsWith("/") ? url : "/" + url)).ToString();
        }
    }

    public class SamlSchemaValidatorOptions { }

    public interface ISamlSchemaValidator
    {
        void Validate(XmlElement message);
    }

    /// <summary>
    /// Checks the parts of the SAML 2.0 protocol schema the service provider relies on: a protocol-namespace message with
    /// ID, Version 2.0 and IssueInstant (the XSD files are not shipped here).
    /// </summary>
    public class SamlSchemaValidator : ISamlSchemaValidator
    {
        public SamlSchemaValidator(IOptionsMonitor<SamlSchemaValidatorOptions> options, ILoggerFactory loggerFactory) { }

        public void Validate(XmlElement message)
        {
            if (message == null || message.NamespaceURI != SamlXml.Protocol)
                throw new SamlSerializationException("The message is not a SAML 2.0 protocol message.");
            if (string.IsNullOrEmpty(message.GetAttribute("ID")))
                throw new SamlSerializationException("The SAML message has no ID.");
            if (message.GetAttribute("Version") != "2.0")
                throw new SamlSerializationException("The SAML message version is not 2.0.");
            if (string.IsNullOrEmpty(message.GetAttribute("IssueInstant")))
                throw new SamlSerializationException("The SAML message has no IssueInstant.");
        }
    }
}
