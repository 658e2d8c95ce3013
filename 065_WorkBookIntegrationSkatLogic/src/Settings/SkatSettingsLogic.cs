/*
 * Builds a SkatSettings for each request by reading the three endpoint URIs from configuration and
 * asking the injected certificate loader to attach certificates. A null loader means the
 * integration is not configured, and GetSkatSettings throws a message exception before it reads
 * any configuration. Each URI must be absolute; otherwise a WorkBookServerException naming the
 * offending key is thrown.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public class SkatSettingsLogic : ISkatSettingsLogic
    {
        private const string SkatPrefix = "Skat:";

        /// <summary>
        /// These resolve to "Skat:GetCalendarUri", "Skat:SubmitVatReturnsUri" and
        /// "Skat:GetVatReceiptUri"; they are internal so other code in the assembly can use the
        /// same names.
        /// </summary>
        internal const string SkatGetCalendarUriKey = $"{SkatPrefix}GetCalendarUri";
        internal const string SkatSubmitVatReturnsUriKey = $"{SkatPrefix}SubmitVatReturnsUri";
        internal const string SkatGetVatReceiptUriKey = $"{SkatPrefix}GetVatReceiptUri";

        private readonly IApplicationSettings _appSettings;
        private readonly ISkatCertificatesLoader _skatCertificatesLoader;
        private readonly IMessageProvider _messageProvider;

        public SkatSettingsLogic(IApplicationSettings appSettings, ISkatCertificatesLoader skatCertificatesLoader, IMessageProvider messageProvider)
        {
            _appSettings = appSettings;
            _skatCertificatesLoader = skatCertificatesLoader;
            _messageProvider = messageProvider;
        }

        public async Task<SkatSettings> GetSkatSettings()
        {
            // Checked because SkatCertificatesLoaderFactory.Create returns null when the Key Vault
            // settings are absent.
            if (_skatCertificatesLoader is null)
            {
                throw _messageProvider.MessageException(MessageEnum.UnknownError, "DK Skat integration is not configured for this system");
            }

            var settings = new SkatSettings();
            // URIs are validated first, so a bad endpoint fails before any certificate is
            // downloaded.
            SetUris(settings);
            await _skatCertificatesLoader.LoadSkatCertificates(settings, _messageProvider);

            return settings;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first bad value, so one call reports only
        /// one faulty key. A relative value such as a bare path fails the absolute check.
        /// </summary>
        private void SetUris(SkatSettings settings)
        {
            if (!Uri.TryCreate(_appSettings.Get<string>(SkatGetCalendarUriKey), UriKind.Absolute, out var getCalendarUri))
            {
                throw new WorkBookServerException($"Bad configuration of {SkatGetCalendarUriKey}. Value is not absolute uri string.");
            }

            settings.GetCalendarUri = getCalendarUri;

            if (!Uri.TryCreate(_appSettings.Get<string>(SkatSubmitVatReturnsUriKey), UriKind.Absolute, out var submitVatReturnsUri))
            {
                throw new WorkBookServerException($"Bad configuration of {SkatSubmitVatReturnsUriKey}. Value is not absolute uri string.");
            }

            settings.SubmitVatReturnsUri = submitVatReturnsUri;

            if (!Uri.TryCreate(_appSettings.Get<string>(SkatGetVatReceiptUriKey), UriKind.Absolute, out var getVatReceiptUri))
            {
                throw new WorkBookServerException($"Bad configuration of {SkatGetVatReceiptUriKey}. Value is not absolute uri string.");
            }

            settings.GetVatReceiptUri = getVatReceiptUri;
        }
    }
}
