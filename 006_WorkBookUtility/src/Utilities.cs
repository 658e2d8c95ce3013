/*
 * Queues and sends e-mail. QueueMailToSendAsync only inserts an unsent row into the mail queue
 * table. SendMail builds message data, loads mailing settings, checks the sender domain, creates
 * and sends the message through a Result chain, and logs the attempt in the database whether it
 * succeeded or not. It returns null on success and the joined error text on failure.
 */
using System;
using ServiceStack.OrmLite;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MailBee;
using MailBee.Mime;
using MailBee.SmtpMail;
using Microsoft.Data.SqlClient;
using WorkBook.Utility.DataAccess;
using WorkBook.Utility.Mailing;
using WorkBook.Utility.Mailing.Sending;
using WorkBook.Utility.Mailing.Sending.Db;

namespace WorkBook.Utility
{
    public static partial class Utilities
    {
        /// <summary>
        /// Runs before any member of Utilities is first used, so the MailBee license is set before
        /// any message is built or sent.
        /// </summary>
        static Utilities()
        {
            Global.LicenseKey = "YOUR-MAILBEE-LICENSE-KEY";
        }

        /// <summary>
        /// Stores the mail for later sending instead of sending it now. Throws ArgumentException
        /// when connectionString is null or empty.
        /// </summary>
        public static async Task QueueMailToSendAsync(string mailTo, string? mailCC, string mailFrom, string replyTo, string subject, string body, bool isHtml, int? refKey, int? refType, string connectionString, int[] reports = null)
        {
            if (string.IsNullOrEmpty(connectionString)) 
                throw new ArgumentException($"'{nameof(connectionString)}' cannot be null or empty.", nameof(connectionString));

            // The connection is opened here and disposed when the method ends.
            using var dbConnection = new SqlConnection(connectionString);
            await dbConnection.OpenAsync();
            var repo = new MailsToSendRepository(dbConnection);

            // The row is marked unsent with a UTC timestamp. Report ids are stored
            // comma-separated, so [3, 7] becomes "3,7"; null or empty arrays are stored as null.
            var item = new MailToSendDto
            {
                MailTo = mailTo, 
                MailCC = mailCC, 
                MailFrom = mailFrom, 
                ReplyTo = replyTo, 
                Subject = subject,
                Body = body, 
                BodyIsHtml = isHtml, 
                ReferenceId = refKey, 
                ReferenceType = refType, 
                IsSend = false, 
                CreateDate = DateTime.UtcNow,
                Reports = reports != null && reports.Length > 0 ? string.Join(",", reports) : null
            };

            await repo.InsertAsync(item);
        }
        
        public static async Task<string?> SendMail(string toAddress, string subject, string body, string connectionString, Func<string, string?> getAppSetting, bool isHtml = false, string? replyToAddress = null, string? ccToAddress = null, bool log = true,
            bool isPWRequest = false, int? ResourceId = null)
        {
            if (string.IsNullOrEmpty(connectionString)) 
                throw new ArgumentException($"'{nameof(connectionString)}' cannot be null or empty.", nameof(connectionString));

            if (toAddress == null)
            {
                throw new ArgumentNullException(nameof(toAddress), "The toAddress can not be null");
            }

            string[]? replyTo = null;
            string[]? ccTo = null;

            if (replyToAddress != null)
            {
                replyTo = replyToAddress.Split(new[] {',', ';'}, StringSplitOptions.RemoveEmptyEntries);
            }

            if (ccToAddress != null)
            {
                ccTo = ccToAddress.Split(new[] {',', ';'}, StringSplitOptions.RemoveEmptyEntries);
            }

            return await SendMail(toAddress.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries),subject, body,connectionString, getAppSetting, isHtml, null, replyTo, ccTo, null, null,
                null, log, isPWRequest, ResourceId);
        }

        /// <summary>
        /// Returns null when the mail was sent and the chain reported no errors. Otherwise it
        /// returns ErrorDetailsPlain. Exceptions from the steps are not caught here.
        /// </summary>
        public static async Task<string?> SendMail(
                string[] toAddress,
                string subject,
                string body,
                string connectionString,
                Func<string, string?> getAppSetting,
                bool isHtml = false,
                string? fromAddress = null,
                string[]? replyToAddress = null,
                string[]? ccAddresse = null,
                string[]? bccAddress = null,
                string[]? attachments = null,
                string[]? attachmentsFileNames = null,
                bool log = true,
                bool isPWRequest = false,
                int? ResourceId = null)
        {
            if (string.IsNullOrEmpty(connectionString)) 
                throw new ArgumentException($"'{nameof(connectionString)}' cannot be null or empty.", nameof(connectionString));

            // Every collaborator shares one DbContextProvider built from connectionString.
            var dbContextProvider = new DbContextProvider(new OrmLiteConnectionFactory(connectionString));
            var settingsFactory = new MailingSettingsFactory(dbContextProvider);
            var domainValidator = new DomainValidator(dbContextProvider);
            var messageFactory = new MessageFactory(dbContextProvider, getAppSetting);
            var sender = new Sender();

            // DTO til at bære rundt på mail data.
            Result<Unit> result;
            // Fills in the sender address from the database when fromAddress is empty.
            var messageData = await CreateMessageData(dbContextProvider, toAddress, subject, body, isHtml, fromAddress, replyToAddress, ccAddresse, bccAddress, attachments, attachmentsFileNames);

            if (toAddress == null)
            {
                throw new ArgumentNullException(nameof(toAddress), "The toAddress can not be null");  
            }

            // Holds the built message so the logging step, which runs after the chain has moved
            // past it, can read SMTP details from it.
            object? mailMessage = null;

            var settings = await settingsFactory.CreateMailingSettingsAsync(isPWRequest);

            // Each OnSuccess runs only if the previous step succeeded. The first error
            // short-circuits the rest and travels to the end with its message id. Do then logs in
            // every case, using the collected error text and the captured message.
            result = await settings                                         // indløs settings
                .ToResult()                                                 // læg disse settings ind i en result, som skal bære individuelle fejl i processen
                .OnSuccess(x => domainValidator.CheckDomainVerificationAsync(messageData))   // tjek domæne validering (async)
                .OnSuccess(x => messageFactory.CreateMessage(settings, messageData))         // byg majlbesked
                .OnSuccess(x => { mailMessage = x.MailMessage; return; })                                       // gem mail message som object (ugly)
                .OnSuccess(x => sender.Send(x, settings))                   // og så send den (async)
                .Do(x => Log(log, x.ErrorDetailsPlain, connectionString, messageData, settings,ResourceId, mailMessage as Smtp));  // gør alligevel - og log den pisse uanset succes eller fejl

            if (result.IsError) // tjek først til sidst, fejl listen er blevet udfyldt hen af vejen.
            {
                return result.ErrorDetailsPlain;
            }

            return null;
        }

        /// <summary>
        /// Writes one log row per send attempt. When called from SendMail, errorText comes from
        /// ErrorDetailsPlain, which is never null, so the row is written even when log is false.
        /// The log flag then only decides whether the body is stored.
        /// </summary>
        static async Task Log(bool log, string errorText, string connectionString, MessageData messageData, MailingSettings settings, int? resourceId, Smtp mailer)
        {
            if (log || errorText != null)
            {
                using var dbConnection = new SqlConnection(connectionString);
                await dbConnection.OpenAsync();
                var logger = new SendMailDatabaseLogger(dbConnection);
                // With SMTP and a built message, records the server's last response, adding " - "
                // and the errors if there are any. Otherwise it records only the error text.
                var result = settings.UseSmtp && mailer != null ?
                    $"{mailer.LastResult}{(string.IsNullOrEmpty(errorText) ? "" : " - " + errorText)}" :
                    string.IsNullOrEmpty(errorText) ? "" : errorText;

                // FromName falls back from the message's display name to the account name, then to
                // the from address. The server name is the first configured SMTP server, "No SMTP
                // Server", or "OAuth 2.0 connection" when SMTP is off or no message was built.
                var item = new SendMailLogEntryDto()
                {
                    Bcc = messageData.BccAddress == null ? null : string.Join(" ", messageData.BccAddress),
                    Body = log ? messageData.Body : "",
                    Cc = messageData.CcAddress == null ? null : string.Join(" ", messageData.CcAddress),
                    From = messageData.FromAddress,
                    FromName = mailer != null ? mailer.From.DisplayName : string.IsNullOrEmpty(settings.AccountName) ? messageData.FromAddress : settings.AccountName,
                    MailType = messageData.IsHtml ? "HTML" : "TEXT",
                    SmtpResult = result,
                    SmtpServerName = settings.UseSmtp && mailer != null ? mailer.SmtpServers.Count > 0 ? mailer.SmtpServers[0].Name : "No SMTP Server" : "OAuth 2.0 connection",
                    Subject = messageData.Subject,
                    To = string.Join(" ", messageData.ToAddress),
                    ResourceId = resourceId,
                };
                await logger.InsertAsync(item);
            }
        }

        /// <summary>
        /// An empty fromAddress is replaced by a system value read from the database. The ! assumes
        /// that lookup returned an address.
        /// </summary>
        static async Task<MessageData> CreateMessageData(DbContextProvider dbContextProvider, string[] toAddress, string subject, string body, bool isHtml, string? fromAddress, string[]? replyToAddress, string[]? ccAddresse, string[]? bccAddress, string[]? attachments, string[]? attachmentsFileNames)
        {
            if (string.IsNullOrEmpty(fromAddress))
            {
                using var dc = dbContextProvider.GetDatabaseContext();
                fromAddress = await dc.GetSysVal("AgentAfsendelseEmail");
            }

            return new MessageData(toAddress, subject, body, isHtml, fromAddress!, replyToAddress, ccAddresse, bccAddress, attachments, attachmentsFileNames);
        }
    }
}
