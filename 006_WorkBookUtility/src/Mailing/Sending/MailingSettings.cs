/*
 * Decides how mail leaves the system. MailingSettingsFactory reads the "SMTPEnabled" system value
 * and any stored OAuth2 options, then packs the chosen connection settings, the SMTP flag and the
 * OAuth2 account name into an immutable MailingSettings that SenderFactory.CreateSender routes on.
 */
using System.Threading.Tasks;
using WorkBook.Utility.Mailing.Sending.Db;

namespace WorkBook.Utility.Mailing.Sending
{
    internal class MailingSettings
    {
        public MailingSettings(ConnectionSettings settings, bool useSmtp, string accountName)
        {
            Settings = settings;
            UseSmtp = useSmtp;
            AccountName = accountName;
        }

        public ConnectionSettings Settings { get; }
        public bool UseSmtp { get; }
        public string AccountName { get; }

    }

    internal class MailingSettingsFactory
    {
        private readonly DbContextProvider _dbContextProvider;

        public MailingSettingsFactory(
            DbContextProvider dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Stored OAuth2 options force useSmtp false. Otherwise SMTP is used when "SMTPEnabled" is
        /// "1" or "true" in any case, or when isPWRequest is set. For example, "0" with isPWRequest
        /// true still gives true.
        /// </summary>
        public async Task<MailingSettings> CreateMailingSettingsAsync(bool isPWRequest)
        {
            using (var dataContext = _dbContextProvider.GetDatabaseContext())
            {
                var smtpEnabled = await dataContext.GetSysVal("SMTPEnabled");
                var oAuth2RequestOptions = await dataContext.GetOAuth2RequestOptionsForSendingEmailAsync();

                bool useSmtp;
                if (oAuth2RequestOptions != null)
                {
                    useSmtp = false;
                }
                else if (smtpEnabled != "1" && !bool.TrueString.Equals(smtpEnabled, System.StringComparison.OrdinalIgnoreCase) && !isPWRequest)
                {
                    useSmtp = false;
                }
                else
                {
                    useSmtp = true;
                }

                // AccountName is null without OAuth2 options, which makes SenderBase.GetFromName
                // fall back to FromAddress.
                var accountName = oAuth2RequestOptions?.AccountName;

                return new MailingSettings(
                            oAuth2RequestOptions != null ? new ConnectionSettings(oAuth2RequestOptions) : new EmptyConnectionSettings(),
                            useSmtp,
                            accountName);
            }
        }
    }
}
