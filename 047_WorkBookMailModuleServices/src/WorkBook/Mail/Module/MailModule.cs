/*
 * Registers the mail and calendar service types with the ServiceStack host when the plug-in loads,
 * so that their request handlers are exposed as endpoints; the module keeps no state.
 */
using ServiceStack;
using WorkBook.Mail.Module.Services;
using WorkBook.Mail.Module.Services.Visualization;

namespace WorkBook.Mail.Module
{
    /// <summary>
    /// Plug-in that adds the mail endpoints to the host; the composition root adds it with the others.
    /// </summary>
    public class MailModule : IPlugin
    {
        /// <summary>
        /// ServiceStack calls this once while the plug-in is being loaded.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(CalendarImportSynchronizationService));
            appHost.RegisterService(typeof(MailImportVisualizationService));
            appHost.RegisterService(typeof(MailService));
            appHost.RegisterService(typeof(MailNotificationService));
            // MailSendService carries [Authenticate], so its send endpoint answers only
            // authenticated sessions.
            appHost.RegisterService(typeof(MailSendService));
            appHost.RegisterService(typeof(IMAPService));
            appHost.RegisterService(typeof(MailImportService));
            appHost.RegisterService(typeof(MailResourceVisualizationService));
            appHost.RegisterService(typeof(CalendarImportSettingsService));
            appHost.RegisterService(typeof(MailImportSettingsService));
        }
    }
}
