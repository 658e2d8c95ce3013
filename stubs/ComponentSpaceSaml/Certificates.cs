// Stand-in for ComponentSpace SAML's certificate loading and management (no registry serves ComponentSpace SAML).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using ComponentSpace.Saml2.Configuration;
using ComponentSpace.Saml2.Exceptions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace ComponentSpace.Saml2.Certificates
{
    public interface ICertificateLoader
    {
        X509Certificate2 Load(Certificate certificate, bool withPrivateKey);
    }

    /// <summary>
    /// Loads certificates inline (base64 DER, PEM or PKCS#12 with its password), from a file, or from the X.509 store by
    /// serial number, thumbprint or subject name. A Key (a configuration key holding the password) is read from the
    /// configuration given to the loader.
    /// </summary>
    public class CertificateLoader : ICertificateLoader
    {
        private readonly IConfiguration _configuration;
        private readonly ILogger _logger;

        public CertificateLoader(IConfiguration configuration, ILoggerFactory loggerFactory)
        {
            _configuration = configuration;
            _logger = loggerFactory?.CreateLogger<CertificateLoader>();
        }

        public X509Certificate2 Load(Certificate certificate, bool withPrivateKey)
        {
            if (certificate == null) throw new ArgumentNullException(nameof(certificate));
            var password = !string.IsNullOrEmpty(certificate.Key) ? _configuration?[certificate.Key] : certificate.Password;
            try
            {
                if (!string.IsNullOrWhiteSpace(certificate.String))
                    return FromBytes(DecodeText(certificate.String), password, withPrivateKey);
                if (!string.IsNullOrEmpty(certificate.FileName))
                    return FromBytes(System.IO.File.ReadAllBytes(certificate.FileName), password, withPrivateKey);
                return FromStore(certificate);
            }
            catch (Exception e) when (e is not SamlException)
            {
                _logger?.LogError(e, "The certificate could not be loaded.");
                throw new SamlConfigurationException("The certificate could not be loaded: " + e.Message, e);
            }
        }

        private static byte[] DecodeText(string text)
        {
            var trimmed = text.Trim();
            if (trimmed.StartsWith("-----BEGIN", StringComparison.Ordinal))
            {
                var body = new StringBuilder();
                foreach (var line in trimmed.Split('\n').Select(l => l.Trim()))
                    if (!line.StartsWith("-----", StringComparison.Ordinal)) body.Append(line);
                trimmed = body.ToString();
            }
            return Convert.FromBase64String(trimmed);
        }

        private static X509Certificate2 FromBytes(byte[] bytes, string password, bool withPrivateKey)
        {
            if (X509Certificate2.GetCertContentType(bytes) == X509ContentType.Pkcs12)
                return X509CertificateLoader.LoadPkcs12(bytes, password, withPrivateKey ? X509KeyStorageFlags.Exportable : X509KeyStorageFlags.DefaultKeySet);
            return X509CertificateLoader.LoadCertificate(bytes);
        }

        private static X509Certificate2 FromStore(Certificate certificate)
        {
            var location = string.IsNullOrEmpty(certificate.StoreLocation)
                ? StoreLocation.CurrentUser
                : Enum.Parse<StoreLocation>(certificate.StoreLocation);
            using var store = new X509Store(StoreName.My, location);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection found;
            if (!string.IsNullOrEmpty(certificate.SerialNumber))
                found = store.Certificates.Find(X509FindType.FindBySerialNumber, certificate.SerialNumber, false);
            else if (!string.IsNullOrEmpty(certificate.Thumbprint))
                found = store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false);
            else if (!string.IsNullOrEmpty(certificate.SubjectName))
                found = store.Certificates.Find(X509FindType.FindBySubjectName, certificate.SubjectName, false);
            else
                throw new SamlConfigurationException("The certificate configuration names no certificate.");
            if (found.Count == 0)
                throw new SamlConfigurationException("The certificate was not found in the " + location + " store.");
            return found[0];
        }
    }

    /// <summary>A check a loaded certificate must pass before it is used.</summary>
    public abstract class CertificateValidator
    {
        public abstract void Validate(X509Certificate2 certificate);
    }

    public class CertificateValidators
    {
        public CertificateValidators(IEnumerable<CertificateValidator> validators)
        {
            Validators = validators?.ToList() ?? new List<CertificateValidator>();
        }

        public IList<CertificateValidator> Validators { get; }
    }

    public interface ICertificateManager
    {
        IList<X509Certificate2> GetLocalCertificates(ProviderConfiguration configuration);
        IList<X509Certificate2> GetPartnerCertificates(PartnerProviderConfiguration configuration);
    }

    /// <summary>Loads (and validates) the local certificates with their private keys and the partner certificates without.</summary>
    public class CertificateManager : ICertificateManager
    {
        private readonly ICertificateLoader _loader;
        private readonly CertificateValidators _validators;

        public CertificateManager(ICertificateLoader certificateLoader, CertificateValidators certificateValidators, ILoggerFactory loggerFactory)
        {
            _loader = certificateLoader ?? throw new ArgumentNullException(nameof(certificateLoader));
            _validators = certificateValidators ?? new CertificateValidators(null);
        }

        public IList<X509Certificate2> GetLocalCertificates(ProviderConfiguration configuration) =>
            Load(configuration?.LocalCertificates, true);

        public IList<X509Certificate2> GetPartnerCertificates(PartnerProviderConfiguration configuration) =>
            Load(configuration?.PartnerCertificates, false);

        private IList<X509Certificate2> Load(IList<Certificate> certificates, bool withPrivateKey)
        {
            var result = new List<X509Certificate2>();
            foreach (var certificate in certificates ?? new List<Certificate>())
            {
                var x509 = _loader.Load(certificate, withPrivateKey);
                foreach (var validator in _validators.Validators) validator.Validate(x509);
                result.Add(x509);
            }
            return result;
        }
    }
}
