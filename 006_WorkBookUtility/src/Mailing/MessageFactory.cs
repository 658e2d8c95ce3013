/*
 * Builds an outgoing email from MessageData as either a Microsoft Graph Message or a MailBee Smtp
 * object that already holds its server, credentials and message. CreateMessage chooses the shape
 * from the mailing settings. Both builders then follow the same steps: drop blank recipients, fail
 * when no To address remains, choose the sender from system values read through a database
 * context, optionally redirect all mail to a configured list, add an X-SMTPAPI header, turn base64
 * data images into inline cid attachments and attach files read from disk. The result is wrapped
 * in MailMessageAdapter for Sender, which dispatches on the wrapped type.
 */
using System.Web;
using MailBee.Html;
using MailBee.Mime;
using MailBee.SmtpMail;
using Microsoft.Graph;
using ServiceStack;
using EmailAddress = Microsoft.Graph.EmailAddress;

using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.Mailing.Sending;
using WorkBook.Utility.Mailing.Sending.Db;
using WorkBook.Utility.Oauth2Connection;
using WorkBook.Utility.Oauth2Connection.Impl.Adapters;

namespace WorkBook.Utility.Mailing
{
	internal class MessageFactory
	{
		private readonly DbContextProvider _dbContextProvider;
		/// <summary>
		/// Looked up only for the SMTP TLS protocol key in GetSmtpMailer.
		/// </summary>
		private readonly Func<string, string> _getAppSetting;

		public MessageFactory(DbContextProvider dbContextProvider, Func<string, string> getAppSetting)
		{
			_dbContextProvider = dbContextProvider ?? throw new ArgumentNullException(nameof(dbContextProvider));
			_getAppSetting = getAppSetting ?? throw new ArgumentNullException(nameof(getAppSetting));
		}

		/// <summary>
		/// The checks run in order, so UseSmtp wins even when OAuth2 settings are present. Google
		/// accounts also take the SMTP path, where GetSmtpMailer switches to OAuth2 because their
		/// settings are not EmptyConnectionSettings.
		/// </summary>
		public async Task<Result<MailMessageAdapter>> CreateMessage(MailingSettings settings, MessageData messageData)
		{
			if (settings.UseSmtp)
				return await PrepareSmtpMessage(messageData, settings);

			if ((settings.Settings is { Provider: OAuth2Provider.Microsoft }))
				return await PrepareGraphApiMessage(messageData);

			if ((settings.Settings is { Provider: OAuth2Provider.Google }))
				return await PrepareSmtpMessage(messageData, settings);

			return Result.Error<MailMessageAdapter>("Invalid mailing settings: neither SMTP, nor Microsoft Graph or Gmail are configured. Mailing settings must be fixed before emails can be sent.");
		}

		private async Task<Result<MailMessageAdapter>> PrepareGraphApiMessage(MessageData mailMessage)
		{
			// Blank entries are filtered out and the rest trimmed, so a To list of only blanks
			// ends up empty and is rejected below.
			Microsoft.Graph.Message message = new Microsoft.Graph.Message { ToRecipients = mailMessage.ToAddress?.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } }) };

			if (message.ToRecipients == null || !message.ToRecipients.Any())
				return Result.Error<MailMessageAdapter>(64726, "An email must have a to address.");

			if (mailMessage.ReplyToAddress != null)
				message.ReplyTo = mailMessage.ReplyToAddress.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });

			if (mailMessage.CcAddress != null)
				message.CcRecipients = mailMessage.CcAddress.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });

			if (mailMessage.BccAddress != null)
				message.BccRecipients = mailMessage.BccAddress.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });

			using (var dataContext = _dbContextProvider.GetDatabaseContext())
			{
				// The agent address is the default sender; a caller's FromAddress replaces it only
				// when ForceUseOfAgentSendMailAddress is not "1".
				string agentEmailFrom = await dataContext.GetSysVal("AgentAfsendelseEmail");

				message.From = new Recipient { EmailAddress = new EmailAddress { Address = agentEmailFrom } };
				if (!string.IsNullOrEmpty(mailMessage.FromAddress))
				{
					if (await dataContext.GetSysVal("ForceUseOfAgentSendMailAddress") != "1")
					{
						message.From = new Recipient { EmailAddress = new EmailAddress { Address = mailMessage.FromAddress } };
					}
				}

				string redirectTo = await dataContext.GetSysVal("SMTPRedirectMails");
				if (!string.IsNullOrWhiteSpace(redirectTo))
				{
					message.ToRecipients = redirectTo.Split([ ',', ';' ], StringSplitOptions.RemoveEmptyEntries).Select(x => new Recipient { EmailAddress = new EmailAddress { Address = x.Trim() } });
					message.CcRecipients = null;
					message.BccRecipients = null;
				}
			}

			if (mailMessage.FromAddress != null || mailMessage.ReplyToAddress != null)
			{
				string addressToUse = "";

				if (!string.IsNullOrEmpty(mailMessage.FromAddress))
				{
					addressToUse = mailMessage.FromAddress.Split([ ',', ';' ], StringSplitOptions.RemoveEmptyEntries).First();
				}
				else if (mailMessage.ReplyToAddress != null && mailMessage.ReplyToAddress.Any())
				{
					addressToUse = mailMessage.ReplyToAddress.FirstOrDefault();
				}

				addressToUse = MailBee.Mime.EmailAddress.Parse(addressToUse).Email;
				message.InternetMessageHeaders = new InternetMessageHeader[]
				{
					new InternetMessageHeader()
					{
						Name  = "X-SMTPAPI",
						Value = $"{{ \"filters\" : {{ \"forwardspam\" : {{\"settings\" : {{ \"enable\" : 1, \"email\" : \"{addressToUse}\" }} }} }} }}"
					}
				};
			}

			message.Subject = mailMessage.Subject;

			// Shared by inline images and file attachments, so inline images come first in the
			// collection.
			var attachmentsColl = new Microsoft.Graph.MessageAttachmentsCollectionPage();
			if (mailMessage.IsHtml)
			{
				Processor htmlProcessor = new Processor();
				htmlProcessor.Dom.OuterHtml = mailMessage.Body;
				foreach (Element element in htmlProcessor.Images)
				{
					var tagAttribute = element.GetAttributeByName("src");
					if (tagAttribute == null || tagAttribute.Value == null) continue;

					// Only a src shaped like "data:image/png;base64,<payload>" is handled: the
					// semicolon split gives two parts, the colon split of the first yields
					// "image/png", and the comma split of the second must start with "base64". A
					// src with extra semicolons, such as one with a charset parameter, is left
					// unchanged.
					string[] valueParts = tagAttribute.Value.Split(';');
					if (valueParts.Length != 2) continue;

					string mimeType = null;
					byte[] contentBytes = null;

					string[] valuePartsParts = valueParts[0].Split(':');
					if (valuePartsParts.Length == 2)
					{
						mimeType = valuePartsParts[1];
					}

					valuePartsParts = valueParts[1].Split(',');
					if (valuePartsParts.Length == 2 && valuePartsParts[0] == "base64")
					{
						// Quotes, newlines and tabs are stripped from the payload before decoding.
						contentBytes = Convert.FromBase64String(valuePartsParts[1].Trim('"').Replace("\n", string.Empty).Replace("\t", string.Empty));
					}

					if (mimeType == null || contentBytes == null) continue;

					// A fresh GUID serves as both the content id and the name, and the src is
					// rewritten to the matching cid: reference so the body points at the inline
					// attachment.
					string contentId = Guid.NewGuid().ToString();
					attachmentsColl.Add(new FileAttachment
						{
							ContentBytes = contentBytes,
							ContentId = contentId,
							ContentType = mimeType,
							IsInline = true,
							Name = contentId,
							ODataType = "#microsoft.graph.fileAttachment"
						});
					tagAttribute.Value = "cid:" + HttpUtility.UrlEncode(contentId);
				}

				message.Body = new ItemBody
				{
					Content = htmlProcessor.Dom.OuterHtml,
					ContentType = BodyType.Html
				};
			}
			else
			{
				message.Body = new ItemBody
				{
					Content = mailMessage.Body
				};
			}

			if (mailMessage.Attachments != null)
			{
				// Each Attachments entry is a file path read fully into memory; when
				// AttachmentsFileNames is given it is indexed in step with Attachments.
				for (int i = 0; i < (mailMessage.Attachments.Length); i++)
				{
					var fileBytes = System.IO.File.ReadAllBytes(mailMessage.Attachments[i]);
					if (mailMessage.AttachmentsFileNames != null)
					{
						attachmentsColl.Add(new FileAttachment
						{
							ContentBytes = fileBytes,
							Name = mailMessage.AttachmentsFileNames[i]
						});
					}
					else
					{
						attachmentsColl.Add(new FileAttachment
						{
							ContentBytes = fileBytes
						});
					}
				}

				message.Attachments = attachmentsColl;
			}
			else if (attachmentsColl.Count > 0)
			{
				// Keeps the inline images when no file attachments were passed.
				message.Attachments = attachmentsColl;
			}

			return Result.Success(new MailMessageAdapter(message));
		}

		/// <summary>
		/// Unlike the Graph path, the agent sender is set inside GetSmtpMailer, and this method
		/// only overrides it.
		/// </summary>
		private async Task<Result<MailMessageAdapter>> PrepareSmtpMessage(MessageData message, MailingSettings settings)
		{
			Smtp mailer;
			try
			{
				mailer = await GetSmtpMailer(settings);
			}
			catch
			{
				// Any failure while building or connecting the mailer is reported as this single
				// connection error.
				return Result.Error<MailMessageAdapter>("Could not connect to SMTP. Check SMTP connection settings or contact your administrator.");
			}

			foreach (string address in message.ToAddress ?? Enumerable.Empty<string>())
			{
				if (string.IsNullOrWhiteSpace(address))
					continue;

				mailer.To.Add(address.Trim());
			}

			// Checked before Cc, Bcc and redirection, so a message whose only recipients are in Cc
			// or Bcc is rejected.
			if (mailer.To.Count == 0)
				return Result.Error<MailMessageAdapter>(64726, "An email must have a to address.");

			if (message.ReplyToAddress != null)
			{
				foreach (var replyTo in message.ReplyToAddress)
				{
					if (string.IsNullOrEmpty(replyTo))
						continue;

					mailer.ReplyTo.AddFromString(replyTo);
				}
			}

			if (message.CcAddress != null)
			{
				foreach (var replyTo in message.CcAddress)
				{
					if (string.IsNullOrEmpty(replyTo))
						continue;

					mailer.Cc.AddFromString(replyTo);
				}
			}

			if (message.BccAddress != null)
			{
				foreach (var replyTo in message.BccAddress)
				{
					if (string.IsNullOrEmpty(replyTo))
						continue;

					mailer.Bcc.AddFromString(replyTo);
				}
			}

			using (var dataContext = _dbContextProvider.GetDatabaseContext())
			{
				if (!string.IsNullOrEmpty(message.FromAddress))
				{
					if (await dataContext.GetSysVal("ForceUseOfAgentSendMailAddress") != "1")
					{
						mailer.From = MailBee.Mime.EmailAddress.Parse(message.FromAddress);
					}
				}

				string redirectTo = await dataContext.GetSysVal("SMTPRedirectMails");
				if (!string.IsNullOrWhiteSpace(redirectTo))
				{
					// All original To, Cc and Bcc recipients are replaced by the redirect list;
					// ReplyTo is left unchanged.
					mailer.To.Clear();
					mailer.Cc.Clear();
					mailer.Bcc.Clear();

					foreach (string address in redirectTo.Split([ ',', ';' ], StringSplitOptions.RemoveEmptyEntries))
					{
						if (string.IsNullOrWhiteSpace(address)) continue;

						mailer.To.Add(MailBee.Mime.EmailAddress.Parse(address.Trim()));
					}
				}
			}

			// Same address choice as the Graph path, written as a raw header on the MailBee
			// message.
			if (message.FromAddress != null || message.ReplyToAddress != null)
			{
				string addressToUse = "";

				if (!string.IsNullOrEmpty(message.FromAddress))
				{
					addressToUse = message.FromAddress.Split([ ',', ';' ], StringSplitOptions.RemoveEmptyEntries).First();
				}
				else if (message.ReplyToAddress != null && message.ReplyToAddress.Any())
				{
					addressToUse = message.ReplyToAddress.FirstOrDefault();
				}

				addressToUse = MailBee.Mime.EmailAddress.Parse(addressToUse).Email;
				mailer.Message.Headers.Add("X-SMTPAPI", $"{{ \"filters\" : {{ \"forwardspam\" : {{\"settings\" : {{ \"enable\" : 1, \"email\" : \"{addressToUse}\" }} }} }} }}", false);
			}

			mailer.Subject = message.Subject;
			// UTF-8 for both request and charset keeps non-ASCII subjects and bodies intact.
			mailer.RequestEncoding = System.Text.Encoding.UTF8;
			mailer.Charset = "utf-8";

			if (message.IsHtml)
			{
				Processor htmlProcessor = new Processor();
				htmlProcessor.Dom.OuterHtml = message.Body;
				// Same data-image parsing as the Graph path, with the decoded bytes passed to
				// MailBee as an inline attachment stream.
				foreach (Element element in htmlProcessor.Images)
				{
					var tagAttribute = element.GetAttributeByName("src");
					if (tagAttribute == null || tagAttribute.Value == null) continue;
					
					string[] valueParts = tagAttribute.Value.Split(';');
					if (valueParts.Length != 2) continue;
					
					string mimeType = null;
					MemoryStream contentStream = null;
					
					try
					{
						string[] valuePartsParts = valueParts[ 0 ].Split(':');
						if (valuePartsParts.Length == 2)
						{
							mimeType = valuePartsParts[ 1 ];
						}
					
						valuePartsParts = valueParts[ 1 ].Split(',');
						if (valuePartsParts.Length == 2 && valuePartsParts[ 0 ] == "base64")
						{
							contentStream = new MemoryStream(Convert.FromBase64String(valuePartsParts[ 1 ].Trim('"').Replace("\n", string.Empty).Replace("\t", string.Empty)));
						}

						if (mimeType == null || contentStream == null) continue;
						
						string contentId = Guid.NewGuid().ToString();
						mailer.Message.Attachments.Add(contentStream, contentId, contentId, mimeType, null, NewAttachmentOptions.Inline, MailTransferEncoding.None);
						tagAttribute.Value = "cid:" + HttpUtility.UrlEncode(contentId);
					}
					finally 
					{
						contentStream?.Dispose();
					}
				}

				mailer.BodyHtmlText = htmlProcessor.Dom.OuterHtml;
			}
			else
			{
				mailer.BodyPlainText = message.Body;
			}

			if (message.Attachments != null)
			{
				for (int i = 0; i < (message.Attachments.Length); i++)
				{
					// Without a file name, MailBee's AddAttachment is called with the path alone.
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

			return Result.Success(new MailMessageAdapter(mailer));
		}

		/// <summary>
		/// Public as well as used by PrepareSmtpMessage. It returns a mailer that may already be
		/// connected and logged in, so whoever sends it must disconnect it, as Sender does.
		/// </summary>
		public async Task<Smtp> GetSmtpMailer(MailingSettings settings)
		{
			using (IDataContext dc = _dbContextProvider.GetDatabaseContext())
			{
				Smtp mailer;
				// Any settings object other than EmptyConnectionSettings goes to the Gmail OAuth2
				// path; only the empty kind uses the server values stored in the database.
				if (settings.Settings is not EmptyConnectionSettings)
				{
					mailer = await GetSmtpWithOauth2(settings);
				}
				else
				{
					mailer = new Smtp();
					// With exceptions off, MailBee failures come back as false results, which
					// Sender turns into an error using GetErrorDescription.
					mailer.ThrowExceptions = false;
					mailer.Message.XMailer = "WorkBook";

					string smtpServerAddress = await dc.GetSysVal("SmtpServerName");

					int smtpServerPort = 25;
					// The port falls back to 25 when SMTPPort is missing or not a number, e.g.
					// "587" gives 587 and "" gives 25.
					if (!Int32.TryParse(await dc.GetSysVal("SMTPPort"), out smtpServerPort))
						smtpServerPort = 25;
					if (!string.IsNullOrEmpty(smtpServerAddress))
						mailer.SmtpServers.Add(smtpServerAddress, smtpServerPort);

					// With no SmtpServerName there is no server, so TLS, authentication and
					// options are all skipped.
					if (mailer.SmtpServers.Count > 0)
					{
						if (await dc.GetSysVal("SMTPSSLUse") == "1")
						{
							mailer.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.UseStartTls;
							// "1" selects TLS 1.0, "11" TLS 1.1, and any other value, including a
							// missing one, TLS 1.2.
							string tls = _getAppSetting("SMTP.TLS.Protocol");
							if (tls == "1")
							{
								mailer.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls1;
							}
							else if (tls == "11")
							{
								mailer.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls11;
							}
							else
							{
								mailer.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls12;
							}
						}

						// Only with AUTH on is the connection opened and logged in here; otherwise
						// nothing is connected yet.
						if (await dc.GetSysVal("SMTPAUTH") == "1") //AUTH on
						{
							string username = await dc.GetSysVal("SMTPUsername");
							string password = await dc.GetSysVal("SMTPPassword");

							if (!string.IsNullOrEmpty(username))
								mailer.SmtpServers[0].AccountName = username;
							if (!string.IsNullOrEmpty(password))
								mailer.SmtpServers[0].Password = password;

							mailer.SmtpServers[0].AuthMethods = MailBee.AuthenticationMethods.Auto;
							mailer.Connect();
							mailer.Hello();
							mailer.Login();
						}

						mailer.SmtpServers[0].SmtpOptions = MailBee.SmtpMail.ExtendedSmtpOptions.NoChunking;
					}
				}


				// Applied on both paths, so the OAuth2 mailer gets the same default sender; the
				// display name falls through to the next key only when a lookup returns null,
				// ending at "WorkBook".
				mailer.From.Email = await dc.GetSysVal("AgentAfsendelseEmail");
				mailer.From.DisplayName = await dc.GetSysVal("AgentAfsendelseNavn") ?? await dc.GetSysVal("wbAgentEmailSenderName") ?? "WorkBook";

				return mailer;
			}
		}

		/// <summary>
		/// Exchanges the stored Google settings for a new access token and logs in to
		/// smtp.gmail.com with an XOAUTH2 key built for AccountName.
		/// </summary>
		private async Task<Smtp> GetSmtpWithOauth2(MailingSettings settings)
		{
			Smtp smtp = new Smtp();
			using (var dc = _dbContextProvider.GetDatabaseContext())
			{
				var tokenRes = await new GoogleOAuth2ClientAdapter().GetNewToken(settings.Settings);
				string xoauth = MailBee.OAuth2.GetXOAuthKeyStatic(settings.AccountName, tokenRes.Value.AccessToken.Value);

				smtp.SmtpServers.Add("smtp.gmail.com", null, xoauth, MailBee.AuthenticationMethods.SaslOAuth2);
				smtp.Connect();
				smtp.Hello();
				smtp.Login();
			}

			return smtp;
		}

		/// <summary>
		/// Encodes the UTF-8 bytes of the text, e.g. "hi" becomes "aGk=".
		/// </summary>
		public static string Base64Encode(string plainText)
		{
			var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
			return Convert.ToBase64String(plainTextBytes);
		}
	}
}
