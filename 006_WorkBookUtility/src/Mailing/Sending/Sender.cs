/*
 * Sends a message built by MessageFactory, dispatching on the wrapped object's type: Graph
 * messages are posted through an app-authenticated Graph client as the configured account, and
 * Smtp mailers are sent and then closed. Every failure, thrown or reported, comes back as an error
 * Result rather than an exception.
 */
using MailBee.SmtpMail;
using Microsoft.Graph;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Oauth2Connection;

namespace WorkBook.Utility.Mailing.Sending
{
	internal class Sender
	{
		public async Task<Result<Unit>> Send(MailMessageAdapter message, MailingSettings settings)
		{
			switch (message.MailMessage)
			{
				case Microsoft.Graph.Message msgGraph:
					return await SendMessageGraphApi(msgGraph, settings);

				case Smtp msgSmtp:
					return await SendMessageSmtp(msgSmtp);

				default:
					return Result.Error<Unit>("Could not send a message: unknown mail message type.");
			}
		}

		private async Task<Result<Unit>> SendMessageGraphApi(Microsoft.Graph.Message message, MailingSettings settings)
		{
			try
			{
				// Sends as the user named by AccountName, using the tenant, client id and secret
				// from the OAuth2 settings.
				await GraphApiCommunication.GetAuthenticatedClientForApp(settings.Settings.TenantId, settings.Settings.ClientId, settings.Settings.ClientSecret).Users[settings.AccountName].SendMail(message).Request().PostAsync();
				return Result.Success(new Unit());
			}
			catch (Exception ex)
			{
				return Result.Error<Unit>(ex.Message);
			}
		}

		private async Task<Result<Unit>> SendMessageSmtp(Smtp mailer)
		{
			try
			{
				if (await mailer.SendAsync())
					return Result.Success(new Unit());

				// A false result without an exception means MailBee was set not to throw, so its
				// stored error text is used.
				string smtpErrorMessage = mailer.GetErrorDescription();

				if (string.IsNullOrEmpty(smtpErrorMessage))
					smtpErrorMessage = "Could not send email but smtp returned no error.";

				return Result.Error<Unit>(smtpErrorMessage);
			}
			catch (Exception ex)
			{
				return Result.Error<Unit>(ex.Message);
			}
			finally
			{
				// Runs on success and failure alike, so each Smtp adapter can be sent only once.
				if (mailer.IsConnected)
					mailer.Disconnect();

				mailer.Dispose();
			}
		}
	}
}
