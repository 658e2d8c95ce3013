/*
 * Turns MailingSettings and MessageData into a ready-to-send SenderBase. It builds either a
 * Microsoft Graph Message wrapped in GraphApiSender or a MailBee Smtp object wrapped in
 * SmtpSender. CreateSender picks the route, and both prepare methods run the same pipeline:
 * recipients, From, non-production redirect, bounce header, inline data-URI images, then file
 * attachments. Database system values are read through short-lived contexts from
 * DbContextProvider. Nothing is sent here, but the SMTP route may already connect and log in while
 * GetSmtpMailer builds the mailer.
 */
using MailBee.SmtpMail;
using Microsoft.Graph;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.DataAccess;
using WorkBook.Utility.Mailing.Sending;
using WorkBook.Utility.Oauth2Connection;
using WorkBook.Utility.Oauth2Connection.Impl.Adapters;
using WorkBook.Utility.Mailing.Sending.Db;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Utility.Mailing
{
    /// <summary>
    /// Holds no per-message state, only the two injected dependencies, and every method opens and
    /// disposes its own database context.
    /// </summary>
    internal class SenderFactory
    {
        private readonly DbContextProvider _dbContextProvider;
        /// <summary>
        /// Called only with the key "SMTP.TLS.Protocol", while building an SSL SMTP connection.
        /// </summary>
        private readonly Func<string, string> _getAppSetting;

        public SenderFactory(
            DbContextProvider dbContextProvider,
            Func<string, string> getAppSetting)
        {
            // Null dependencies fail at construction instead of at the first send.
            _dbContextProvider = dbContextProvider ?? throw new ArgumentNullException(nameof(dbContextProvider));
            _getAppSetting = getAppSetting ?? throw new ArgumentNullException(nameof(getAppSetting));
        }

        /// <summary>
        /// UseSmtp takes priority over any provider. Otherwise MicrosoftAzure goes through Graph
        /// and Gmail goes through SMTP. A null Settings or any other provider gives an error result
        /// rather than an exception.
        /// </summary>
        public async Task<Result<SenderBase>> CreateSender(MailingSettings settings, MessageData messageData)
        {
            if (settings.UseSmtp)
            {
                return await PrepareSmtpSender(messageData, settings);
            }
            else
            {
                if (settings.Settings != null && settings.Settings.Provider == OAuth2Provider.MicrosoftAzure)
                {
                    return await PrepareGraphApiSender(messageData, settings);
                }
                else if (settings.Settings != null && settings.Settings.Provider == OAuth2Provider.Gmail)
                {
                    // Gmail still uses the SMTP builder, because GetSmtpMailer sees a non-empty
                    // ConnectionSettings and logs in with OAuth2.
                    return await PrepareSmtpSender(messageData, settings);
                }
            }

            return Result.Error<SenderBase>("Invalid mailing settings: neither SMTP, nor Microsoft Graph or Gmail are configured. Mailing settings must be fixed before emails can be sent.");
        }

#pragma warning disable S1075
        /// <summary>
        /// Only assembles the Graph Message; posting happens later in GraphApiSender.Send.
        /// Attachment files are read from disk here, so an unreadable path or invalid base64 image
        /// data throws out of this method instead of returning an error result.
        /// </summary>
        private async Task<Result<SenderBase>> PrepareGraphApiSender(MessageData mailMessage, MailingSettings settings)
        {
            var message = new Message
            {
                ToRecipients = mailMessage.ToAddress?
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } })
            };
            // A null list and an all-blank list both return error 64726 before any database read.
            if (message.ToRecipients == null || !message.ToRecipients.Any())
            {
                return Result.Error<SenderBase>(64726, "An email must have a to address.");
            }

            // ReplyTo, Cc and Bcc stay null unless the caller supplied them, and they are filtered
            // and trimmed the same way as To.
            if (mailMessage.ReplyToAddress != null)
            {
                message.ReplyTo = mailMessage.ReplyToAddress
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });
            }

            if (mailMessage.CcAddress != null)
            {
                message.CcRecipients = mailMessage.CcAddress
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });
            }

            if (mailMessage.BccAddress != null)
            {
                message.BccRecipients = mailMessage.BccAddress
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });
            }

            using (var dataContext = _dbContextProvider.GetDatabaseContext())
            {
                // System value "AgentAfsendelseEmail" is the default From. The caller's
                // FromAddress replaces it only when "ForceUseOfAgentSendMailAddress" is not "1",
                // and it is passed as given, without parsing.
                var globalFromEmail = await dataContext.GetSysVal("AgentAfsendelseEmail");
                message.From = new Recipient { EmailAddress = new EmailAddress { Address = globalFromEmail } };

                if (!string.IsNullOrEmpty(mailMessage.FromAddress))
                {
                    if (await dataContext.GetSysVal("ForceUseOfAgentSendMailAddress") != "1")
                    {
                        message.From = new Recipient { EmailAddress = new EmailAddress { Address = mailMessage.FromAddress } };
                    }
                }

                var redirects = await dataContext.GetSysVal("SMTPRedirectMails");
                // Outside production a non-empty SMTPRedirectMails list replaces the To
                // recipients; as in the SMTP path, Cc and Bcc are cleared.
                if (!string.IsNullOrWhiteSpace(redirects) && !dataContext.IsProd)
                {
                    message.ToRecipients = redirects
                        .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });
                    message.CcRecipients = null;
                    message.BccRecipients = null;
                }
            }

            if (mailMessage.FromAddress != null || mailMessage.ReplyToAddress != null)
            {
                string bounceAddress = "";
                if (!string.IsNullOrEmpty(mailMessage.FromAddress))
                {
                    bounceAddress = mailMessage.FromAddress.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).First();
                }
                else if (mailMessage.ReplyToAddress != null)
                {
                    if (mailMessage.ReplyToAddress.Any())
                    {
                        bounceAddress = mailMessage.ReplyToAddress.FirstOrDefault();
                    }
                }
                bounceAddress = MailBee.Mime.EmailAddress.Parse(bounceAddress).Email;

                // The header value is JSON that enables the forwardspam filter with the bounce
                // address as its email setting.
                message.InternetMessageHeaders = new[]
                {
                    new InternetMessageHeader
                    {
                        // Specify the bounce addresse, without it Sendgrid would override the from address.
                        Name = "X-SMTPAPI",
                        Value = "{ \"filters\" : { \"forwardspam\" : {\"settings\" : { \"enable\" : 1, \"email\" : \"" + bounceAddress + "\" } } } }"
                    }
                };
            }

            message.Subject = mailMessage.Subject;
            // One page collects both the inline images from the HTML section and the file
            // attachments below, so it is created before either.
            var messageAttachmentsCollectionPage = new MessageAttachmentsCollectionPage();

            #region Html
            // Only img sources that split on ';' into exactly two parts are converted. For
            // "data:image/png;base64,<data>", the part before ';' split on ':' gives "image/png",
            // and the part after split on ',' gives the payload once "base64" is confirmed.
            // Sources with more parameters or no base64 marker stay unchanged.
            if (mailMessage.IsHtml)
            {
                MailBee.Html.Processor htmlInstance = new MailBee.Html.Processor();
                htmlInstance.Dom.OuterHtml = mailMessage.Body;
                foreach (MailBee.Html.Element imgElement in htmlInstance.Images)
                {
                    MailBee.Html.TagAttribute imgSourceAttribute = imgElement.GetAttributeByName("src");
                    if (imgSourceAttribute != null && imgSourceAttribute.Value != null)
                    {
                        var imgSplit0 = imgSourceAttribute.Value.Split(new[] { ';' });
                        if (imgSplit0.Length == 2)
                        {
                            string imgContentType = null;
                            byte[] imgData = null;

                            var imgSplit1 = imgSplit0[0].Split(new[] { ':' });
                            if (imgSplit1.Length == 2)
                            {
                                imgContentType = imgSplit1[1];
                            }

                            imgSplit1 = imgSplit0[1].Split(new[] { ',' });
                            if (imgSplit1.Length == 2 && imgSplit1[0] == "base64")
                            {
                                // Surrounding quotes are trimmed and newlines and tabs removed
                                // before decoding. Malformed payloads throw FormatException.
                                imgData = Convert.FromBase64String(imgSplit1[1].Trim(new[] { '\"' }).Replace("\n", string.Empty).Replace("\t", string.Empty));
                            }

                            if (imgContentType != null && imgData != null)
                            {
                                // A fresh GUID serves as attachment name and content id. UrlEncode
                                // leaves its hex digits and hyphens unchanged, so the "cid:"
                                // reference matches ContentId exactly.
                                var stringToReplace = Guid.NewGuid().ToString();

                                messageAttachmentsCollectionPage.Add(new FileAttachment
                                {
                                    ContentBytes = imgData,
                                    ContentType = imgContentType,
                                    ContentId = stringToReplace,
                                    IsInline = true,
                                    Name = stringToReplace,
                                    ODataType = "#microsoft.graph.fileAttachment"
                                });
                                // The src is changed on the parsed DOM element, which is why
                                // OuterHtml is read only after the loop.
                                imgSourceAttribute.Value = "cid:" + HttpUtility.UrlEncode(stringToReplace);
                            }
                        }
                    }
                }

                // Each img src now points to its inline picture by content id.
                message.Body = new ItemBody
                {
                    Content = htmlInstance.Dom.OuterHtml,
                    ContentType = BodyType.Html,
                };
            }
            else
            {
                // Plain-text bodies leave ItemBody.ContentType unset here.
                message.Body = new ItemBody { Content = mailMessage.Body };
            }
            #endregion

            #region attachments
            // AttachmentsFileNames must be at least as long as Attachments, or indexing it throws.
            if (mailMessage.Attachments != null)
            {
                // Each path is read fully into memory.
                for (int i = 0; i < mailMessage.Attachments.Length; i++)
                {
                    byte[] fileContent = System.IO.File.ReadAllBytes(mailMessage.Attachments[i]);

                    // Without AttachmentsFileNames the attachment gets no Name.
                    if (mailMessage.AttachmentsFileNames != null)
                    {
                        messageAttachmentsCollectionPage.Add(new FileAttachment
                        {
                            ContentBytes = fileContent,
                            Name = mailMessage.AttachmentsFileNames[i]
                        });
                    }
                    else
                    {
                        messageAttachmentsCollectionPage.Add(new FileAttachment
                        {
                            ContentBytes = fileContent,
                        });
                    }
                }

                // Attachments is assigned whenever Attachments is non-null, even an empty array,
                // or when inline images were extracted. Otherwise it stays null.
                message.Attachments = messageAttachmentsCollectionPage;
            }
            else if (messageAttachmentsCollectionPage.Count > 0)
            {
                message.Attachments = messageAttachmentsCollectionPage;
            }
            #endregion attachments


            #region  sending
            // The message is only wrapped here; GraphApiSender.Send posts it later.
            return Result.Success<SenderBase>(new GraphApiSender(message, settings, mailMessage));
            #endregion sending
        }
#pragma warning restore S1075

        /// <summary>
        /// The mailer is built first because GetSmtpMailer may connect and log in. Any exception
        /// from it, including database or token errors, becomes the single connection error result
        /// before recipients are processed.
        /// </summary>
        private async Task<Result<SenderBase>> PrepareSmtpSender(MessageData message, MailingSettings settings)
        {
            Smtp mailer;
            try
            {
                mailer = await GetSmtpMailer(settings);
            }
            catch
            {
                return Result.Error<SenderBase>("Could not connect to SMTP. Check SMTP connection settings or contact your administrator.");
            }

            // To entries are trimmed and blank ones skipped. A null ToAddress is treated as empty
            // and ends in error 64726 below.
            foreach (var address in message.ToAddress ?? Enumerable.Empty<string>())
            {
                if (!string.IsNullOrWhiteSpace(address))
                {
                    mailer.To.Add(address.Trim());
                }
            }

            if (mailer.To.Count == 0)
            {
                return Result.Error<SenderBase>(64726, "An email must have a to address.");
            }


            // Unlike To, ReplyTo, Cc and Bcc entries are not trimmed, and only null or empty
            // strings are skipped before AddFromString.
            if (message.ReplyToAddress != null)
            {
                foreach (var recipientCc in message.ReplyToAddress)
                {
                    if (!string.IsNullOrEmpty(recipientCc))
                    {
                        mailer.ReplyTo.AddFromString(recipientCc);
                    }
                }
            }

            if (message.CcAddress != null)
            {
                foreach (var recipientCc in message.CcAddress)
                {
                    if (!string.IsNullOrEmpty(recipientCc))
                    {
                        mailer.Cc.AddFromString(recipientCc);
                    }
                }
            }

            if (message.BccAddress != null)
            {
                foreach (var recipientBCc in message.BccAddress)
                {
                    if (!string.IsNullOrEmpty(recipientBCc))
                    {
                        mailer.Bcc.AddFromString(recipientBCc);
                    }
                }
            }

            using (var dataContext = _dbContextProvider.GetDatabaseContext())
            {
                // GetSmtpMailer already set From to the agent address and display name. Assigning
                // a parsed FromAddress replaces that whole object, display name included, unless
                // "ForceUseOfAgentSendMailAddress" is "1".
                if (!string.IsNullOrEmpty(message.FromAddress))
                {
                    if (await dataContext.GetSysVal("ForceUseOfAgentSendMailAddress") != "1")
                    {
                        mailer.From = MailBee.Mime.EmailAddress.Parse(message.FromAddress);
                    }
                }

                var redirects = await dataContext.GetSysVal("SMTPRedirectMails");
                // Outside production a non-empty "SMTPRedirectMails" clears To, Cc and Bcc and
                // adds each trimmed, non-blank entry as a To address. ReplyTo is kept.
                if (!string.IsNullOrWhiteSpace(redirects) && !dataContext.IsProd)
                {
                    mailer.To.Clear();
                    mailer.Cc.Clear();
                    mailer.Bcc.Clear();
                    foreach (var giveTo in redirects.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (!string.IsNullOrWhiteSpace(giveTo))
                        {
                            mailer.To.Add(MailBee.Mime.EmailAddress.Parse(giveTo.Trim()));
                        }
                    }
                }
            }

            // Chooses and reduces the bounce address by the same rules as the Graph path.
            if (message.FromAddress != null || message.ReplyToAddress != null)
            {
                string bounceAddress = "";
                if (!string.IsNullOrEmpty(message.FromAddress))
                {
                    bounceAddress = message.FromAddress.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).First();
                }
                else if (message.ReplyToAddress != null)
                {
                    if (message.ReplyToAddress.Any())
                    {
                        bounceAddress = message.ReplyToAddress.FirstOrDefault();
                    }
                }
                bounceAddress = MailBee.Mime.EmailAddress.Parse(bounceAddress).Email;

                mailer.Message.Headers.Add(
                    "X-SMTPAPI",
                    "{ \"filters\" : { \"forwardspam\" : {\"settings\" : { \"enable\" : 1, \"email\" : \"" + bounceAddress + "\" } } } }",
                    false); // Specify the bounce addresse, without it Sendgrid would override the from address.
            }

            mailer.Subject = message.Subject;
            mailer.RequestEncoding = Encoding.UTF8;
            mailer.Charset = "utf-8";
            #region Html
            // Uses the same data-URI extraction as the Graph path, but the decoded bytes go
            // through a MemoryStream attached Inline, with the GUID as both file name and content
            // id.
            if (message.IsHtml)
            {
                MailBee.Html.Processor htmlInstance = new MailBee.Html.Processor();
                htmlInstance.Dom.OuterHtml = message.Body;
                foreach (MailBee.Html.Element imgElement in htmlInstance.Images)
                {
                    MailBee.Html.TagAttribute imgSourceAttribute = imgElement.GetAttributeByName("src");
                    if (imgSourceAttribute != null && imgSourceAttribute.Value != null)
                    {
                        var imgSplit0 = imgSourceAttribute.Value.Split(new[] { ';' });
                        if (imgSplit0.Length == 2)
                        {
                            string imgContentType = null;
                            MemoryStream imgStream = null;
                            try
                            {
                                var imgSplit1 = imgSplit0[0].Split(new[] { ':' });
                                if (imgSplit1.Length == 2)
                                {
                                    // picture/png
                                    imgContentType = imgSplit1[1];
                                }

                                imgSplit1 = imgSplit0[1].Split(new[] { ',' });
                                if (imgSplit1.Length == 2 && imgSplit1[0] == "base64")
                                {
                                    var imgData = Convert.FromBase64String(imgSplit1[1].Trim(new[] { '\"' }).Replace("\n", string.Empty).Replace("\t", string.Empty));
                                    imgStream = new MemoryStream(imgData);
                                }

                                if (imgContentType != null && imgStream != null)
                                {
                                    var stringToReplace = Guid.NewGuid().ToString();
                                    mailer.Message.Attachments.Add(imgStream, stringToReplace, stringToReplace, imgContentType, null, MailBee.Mime.NewAttachmentOptions.Inline, MailBee.Mime.MailTransferEncoding.None);
                                    imgSourceAttribute.Value = "cid:" + HttpUtility.UrlEncode(stringToReplace);
                                }
                            }
                            finally
                            {
                                // The stream is disposed right after Attachments.Add returns, and
                                // also when decoding throws.
                                if (imgStream != null)
                                {
                                    imgStream.Dispose();
                                }
                            }
                        }
                    }
                }

                // The rewritten HTML, with cid references, becomes the body.
                mailer.BodyHtmlText = htmlInstance.Dom.OuterHtml;
            }
            else
            {
                mailer.BodyPlainText = message.Body;
            }
            #endregion

            #region attachments
            // When AttachmentsFileNames is given, it must be at least as long as Attachments,
            // since it is indexed by the same i.
            if (message.Attachments != null)
            {
                for (int i = 0; i < message.Attachments.Length; i++)
                {
                    if (message.AttachmentsFileNames != null)
                    {
                        mailer.Message.Attachments.Add(message.Attachments[i], message.AttachmentsFileNames[i]);
                    }
                    else
                    {
                        mailer.AddAttachment(message.Attachments[i]);
                    }
                }
            }
            #endregion attachments

            #region sending
            // When SMTPAUTH or OAuth2 applied, the mailer handed over is already connected and
            // logged in.
            return Result.Success<SenderBase>(new SmtpSender(mailer, settings, message));
            #endregion sending
        }

        /// <summary>
        /// EmptyConnectionSettings selects the server from system values; any other
        /// ConnectionSettings selects the OAuth2 Gmail route. Both routes then get the same From
        /// address and display name.
        /// </summary>
        public async Task<Smtp> GetSmtpMailer(MailingSettings settings)
        {
            Smtp mailer;
            using (var dc = _dbContextProvider.GetDatabaseContext())
            {
                if (settings.Settings is EmptyConnectionSettings) //Just  fixed  values
                {

                    // Only this branch sets ThrowExceptions to false; the OAuth2 branch keeps the
                    // component's default.
                    mailer = new Smtp
                    {
                        ThrowExceptions = false
                    };

                    mailer.Message.XMailer = "WorkBook";
                    var smtpServerAddress = await dc.GetSysVal("SmtpServerName");
                    var port = 25;
                    // A missing or non-numeric "SMTPPort" falls back to 25. For example, "587"
                    // gives 587 and "" gives 25, because TryParse leaves 0 on failure.
                    if (!int.TryParse(await dc.GetSysVal("SMTPPort"), out port))
                    {
                        port = 25;
                    }
                    // With no "SmtpServerName" no server is added, so SSL, authentication and
                    // options are all skipped and an empty mailer is returned.
                    if (!string.IsNullOrEmpty(smtpServerAddress))
                    {
                        mailer.SmtpServers.Add(smtpServerAddress, port, 0);
                    }

                    if (mailer.SmtpServers.Count > 0)
                    {
                        // SSL means STARTTLS. The app setting "1" selects TLS 1.0 and "11" selects
                        // TLS 1.1; any other value, including a missing one, selects TLS 1.2.
                        if (await dc.GetSysVal("SMTPSSLUse") == "1") //Ssl
                        {
                            mailer.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                            var protocolVersion = _getAppSetting("SMTP.TLS.Protocol");
                            if (protocolVersion == "1")
                            {
                                mailer.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls1;
                            }
                            else if (protocolVersion == "11")
                            {
                                mailer.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls11;
                            }
                            else
                            {
                                // TLS 1.2, decimal value 3072
                                mailer.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls12;
                            }
                        }

                        // The connection is opened only here. Without SMTPAUTH "1" the mailer is
                        // returned unconnected. Empty username or password values are not applied.
                        if (await dc.GetSysVal("SMTPAUTH") == "1") //Authentication
                        {
                            var username = await dc.GetSysVal("SMTPUsername");
                            var password = await dc.GetSysVal("SMTPPassword");
                            if (!string.IsNullOrEmpty(username))
                            {
                                mailer.SmtpServers[0].AccountName = username;
                            }

                            if (!string.IsNullOrEmpty(password))
                            {
                                mailer.SmtpServers[0].Password = password;
                            }

                            mailer.SmtpServers[0].AuthMethods = MailBee.AuthenticationMethods.Auto;
                            mailer.Connect();
                            mailer.Hello();
                            mailer.Login();
                        }

                        mailer.SmtpServers[0].SmtpOptions = MailBee.SmtpMail.ExtendedSmtpOptions.EnhancedStatusCodes;
                    }
                }
                else
                {
                    mailer = await GetSmtpWithOauth2(settings);
                }

                // Applied after both branches, so these values apply to plain and OAuth2 mailers
                // alike. The display name falls back to "wbAgentEmailSenderName" and then
                // "WorkBook" only when the earlier value is null; an empty string is kept.
                mailer.From.Email = await dc.GetSysVal("AgentAfsendelseEmail");
                mailer.From.DisplayName = await dc.GetSysVal("AgentAfsendelseNavn")
                    ?? await dc.GetSysVal("wbAgentEmailSenderName") ?? "WorkBook";

                return mailer;
            }
        }

        /// <summary>
        /// Every call fetches a new access token through the Google adapter from settings.Settings.
        /// It builds an XOAUTH key from AccountName and that token, registers Gmail's SMTP host
        /// with SASL OAuth2, and connects and logs in immediately.
        /// </summary>
        private async Task<Smtp> GetSmtpWithOauth2(MailingSettings settings)
        {
            var smtp = new MailBee.SmtpMail.Smtp();
            using (var dc = _dbContextProvider.GetDatabaseContext())
            {
                var oauth2Adapter = new GoogleOAuth2ClientAdapter();
                var userToken = await oauth2Adapter.GetNewToken(settings.Settings);
                var XOAuthKey = MailBee.OAuth2.GetXOAuthKeyStatic(settings.AccountName, userToken.Value.AccessToken.Value);
                smtp.SmtpServers.Add("smtp.gmail.com", (string)null, XOAuthKey, MailBee.AuthenticationMethods.SaslOAuth2);

                smtp.Connect();
                smtp.Hello();
                smtp.Login();
            }

            return smtp;
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the text; for example, "hi" becomes "aGk=".
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }
    }
}
