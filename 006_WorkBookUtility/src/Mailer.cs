/*
 * Stores outgoing e-mail for later delivery or sends it straight away, using the SQL Server
 * database given by a connection string. QueueMailToSendAsync only writes a row. The string
 * SendMail splits its address lists and forwards to the array SendMail. That overload builds the
 * message data, loads mailing settings, checks the sender domain, creates a sender, sends, and
 * then logs. Send problems come back as a string, with null meaning success, while a missing
 * connection string or to-address throws. Each call opens its own connections, so the only state
 * shared between calls is the library license set in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using ServiceStack.Data;
using ServiceStack.FluentValidation;
using ServiceStack.FluentValidation.Results;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.DataAccess;
using WorkBook.Utility.Mailing;
using WorkBook.Utility.Mailing.Sending;
using WorkBook.Utility.Mailing.Sending.Db;
using System.Linq;
using MailBee;
using MailBee.Mime;

namespace WorkBook.Utility
{
    /// <summary>
    /// Carries an optional message id, which is set only by the two-argument constructor; every
    /// other constructor leaves it at 0.
    /// </summary>
    internal class WorkBookMessageException : Exception
    {
        private int messageId;
        public int MessageId
        {
            get
            {
                return this.messageId;
            }
        }
        public WorkBookMessageException()
        { }
        public WorkBookMessageException(string message) : base(message)
        { }
        public WorkBookMessageException(string message, int messageId) : base(message)
        {
            this.messageId = messageId;
        }
        public WorkBookMessageException(string message, Exception inner) : base(message, inner)
        { }

        public override string Message
        {
            get
            {
                // Prefixes the base text with the id between markers. For example, id 42 and text
                // "Bounced" give "###42$$$ Bounced", and an unset id still shows as "###0$$$".
                return string.Format("###{0}$$$ {1}", messageId, base.Message);
            }
        }
    }
    
    public class WorkBookValidationException : Exception
    {
        public WorkBookValidationException(string message) : base(message)
        { }
    }
    
    public static class ValidatorExtensions
    {
        /// <summary>
        /// Runs the validator on each item and merges all of their errors into one result, so the
        /// result is valid only if every item is. An empty collection gives a result with no
        /// errors, and a null collection throws when Count is read.
        /// </summary>
        public static ValidationResult Validate<T>(this AbstractValidator<T> validator, ICollection<T> collection)
        {
            var results = new List<ValidationResult>(collection.Count);

            foreach (var item in collection)
            {
                results.Add(validator.Validate(item));
            }
            return new ValidationResult(results.SelectMany(x => x.Errors).ToList());
        }
    }

    public class Mailer : IMailer
    {
        /// <summary>
        /// Runs once, before the first Mailer is created or a static member is used, so the mail
        /// library is licensed before any send.
        /// </summary>
        static Mailer()
        {
            Global.LicenseKey = "MAILBEE-LICENSE-KEY-PLACEHOLDER"; // Copy the license key here
        }
        /// <summary>
        /// Nothing is sent here: only a row with IsSend false and a UTC creation time is inserted.
        /// </summary>
        public async Task QueueMailToSendAsync(string mailTo, string mailCC, string mailFrom, string replyTo, string subject, string body, bool isHtml, int? refKey, int? refType, string connectionString, int[] reports = null)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentException("'connectionString' cannot be null or empty.", nameof(connectionString));
            }

            // The connection is opened here and disposed at the end of the block, even if the
            // insert throws.
            using (var dbConnection = new SqlConnection(connectionString))
            {
                await dbConnection.OpenAsync();
                var repository = new MailsToSendRepository(dbConnection);
                // Reports is stored as comma-joined ids, so {3, 7} becomes "3,7"; a null or empty
                // array stores null.
                var dbEntry = new MailToSendDto()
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
                await repository.InsertAsync(dbEntry);
            }
        }
        public async Task<string> SendMail(string toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string replyToAddress = null, string ccToAddress = null, bool log = true, bool isPWRequest = false, int? ResourceId = null)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentException("'connectionString' cannot be null or empty.", nameof(connectionString));
            }

            if (toAddress == null)
                throw new ArgumentNullException("toAddress", "The toAddress can not be null");

            // A null reply-to or cc stays null rather than becoming an empty array.
            string[] splittedreplyToAddress = null;
            if (replyToAddress != null)
            {
                splittedreplyToAddress = replyToAddress.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
            string[] splittedCcToAddress = null;
            if (ccToAddress != null)
            {
                splittedCcToAddress = ccToAddress.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // From, bcc and attachments are passed as null, so on this path the sender address
            // always comes from the system value read in CreateMessageData.
            return await this.SendMail(toAddress.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries), subject, body, connectionString, getAppSetting, isHtml, null, splittedreplyToAddress, splittedCcToAddress, null, null, null, log, isPWRequest, ResourceId);
        }
        /// <summary>
        /// Returns null on success. Otherwise it returns the error details from the settings,
        /// domain and sender chain, or the error text of the send response.
        /// </summary>
        public async Task<string> SendMail(string[] toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string fromAddress = null, string[] replyToAddress = null, string[] ccAddresse = null, string[] bccAddress = null, string[] attachments = null, string[] attachmentsFileNames = null, bool log = true, bool isPWRequest = false, int? ResourceId = null)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentException("'connectionString' cannot be null or empty.", nameof(connectionString));
            }
            // All the helpers share one provider built over an OrmLite factory for this connection
            // string.
            DbContextProvider dbContextProvider = new DbContextProvider(new OrmLiteConnectionFactory(connectionString));
            MailingSettingsFactory settingsFactory = new MailingSettingsFactory(dbContextProvider);
            DomainValidator domainValidator = new DomainValidator(dbContextProvider);
            SenderFactory senderFactory = new SenderFactory(dbContextProvider, getAppSetting);
            Result<SenderBase> senderResult;
            MessageData messageData = await CreateMessageData(dbContextProvider, toAddress, subject, body, isHtml, fromAddress, replyToAddress, ccAddresse, bccAddress, attachments, attachmentsFileNames);
            if (toAddress == null)
                throw new ArgumentNullException("toAddress", "The toAddress can not be null");


            MailingSettings settings = await settingsFactory.CreateMailingSettingsAsync(isPWRequest);
            // The settings are wrapped in a Result and chained through the domain check and sender
            // creation. If the final result is an error, its plain details are returned and
            // nothing is sent or logged.
            senderResult = await ResultExtensions.ToResult(settings)
                .OnSuccess(x => domainValidator.CheckDomainVerificationAsync(messageData))
                .OnSuccess(x => senderFactory.CreateSender(settings, messageData));
            if (senderResult.IsError)
                return senderResult.ErrorDetailsPlain;

            var response = await senderResult.Value.Send();
            // Logging runs before the response is checked, so a failed send is recorded as well as
            // a successful one.
            await Log(log, response, connectionString, messageData, settings, ResourceId);
            if (response.IsError)
            {
                return response.ErrorText;
            }
            return null;
        }
        private async Task Log(bool log, SenderResponse response, string connectionString, MessageData messageData, MailingSettings settings, int? resourceId)
        {
            // Writes an entry when logging is on or when the send failed. When log is false and
            // the send failed, the body is stored as an empty string while the other fields are
            // kept.
            if (log || response.IsError)
            {
                using (var dbConnection = new SqlConnection(connectionString))
                {
                    await dbConnection.OpenAsync();
                    var logger = new SendMailDatabaseLogger(dbConnection);
                    SendMailLogEntryDto entry = new SendMailLogEntryDto()
                    {
                        Bcc = messageData.BccAddress == null ? null : string.Join(" ", messageData.BccAddress),
                        Body = log ? messageData.Body : "",
                        Cc = messageData.CcAddress == null ? null : string.Join(" ", messageData.CcAddress),
                        From = messageData.FromAddress,
                        FromName = response.FromName,
                        MailType = messageData.IsHtml ? "HTML" : "TEXT",
                        SmtpResult = response.ErrorText,
                        SmtpServerName = response.SmtpServerName,
                        Subject = messageData.Subject,
                        To = response.To,
                        ResourceId = resourceId
                    };
                    await logger.InsertAsync(entry);
                }
            }
        }
        private async Task<MessageData> CreateMessageData(DbContextProvider dbContextProvider, string[] toAddress, string subject, string body, bool isHtml, string fromAddress, string[] replyToAddress, string[] ccAddresse, string[] bccAddress, string[] attachments, string[] attachmentsFileNames)
        {
            // A null or empty from address is filled from the system value stored under this key.
            // It is read through a context that is disposed straight after the read.
            if (string.IsNullOrEmpty(fromAddress))
            {
                using (var dc = dbContextProvider.GetDatabaseContext())
                {
                    fromAddress = await dc.GetSysVal("AgentAfsendelseEmail");
                }
            }
            return new MessageData(toAddress, subject, body, isHtml, fromAddress, replyToAddress, ccAddresse, bccAddress, attachments, attachmentsFileNames);

        }
    }
}
