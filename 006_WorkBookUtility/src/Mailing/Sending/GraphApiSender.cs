/*
 * Sends a prebuilt Microsoft Graph Message as the mailbox named by MailingSettings.AccountName,
 * using an app-only client built from the tenant, client id and secret. Client creation and
 * posting share one try block, so their failures come back as SenderResponse.Error carrying the
 * exception text. Both outcomes report the fixed server label, the from name and the To list.
 */
using Microsoft.Graph;

using MailBee.SmtpMail;
using System.Threading.Tasks;
using System;
using WorkBook.Utility.Oauth2Connection;
using System.Linq;

namespace WorkBook.Utility.Mailing.Sending
{
    internal class GraphApiSender : SenderBase
    {
        private readonly Message _message;
        private readonly MessageData _messageData;

        public Message Message => _message;

        public GraphApiSender(
            Message message,
            MailingSettings settings,
            MessageData messageData)
            : base(settings)
        {
            _message = message;
            _messageData = messageData;
        }

        public override async Task<SenderResponse> Send()
        {
            return await SendMessageGraphApi(_message, _settings);
        }

        private async Task<SenderResponse> SendMessageGraphApi(Message message, MailingSettings settings)
        {
            try
            {
                var client = GraphApiCommunication.GetAuthenticatedClientForApp(settings.Settings.TenantId, settings.Settings.ClientId, settings.Settings.ClientSecret);
                // The mailbox is addressed by AccountName, which is null when no OAuth2 options
                // were found.
                await client.Users[settings.AccountName].SendMail(message).Request().PostAsync();

                return SenderResponse.Success(GetSmtpServerName(), GetFromName(_messageData), GetRecipients());
            }
            catch (Exception e)
            {
                return SenderResponse.Error(e.Message, GetSmtpServerName(), GetFromName(_messageData), GetRecipients());
            }
        }

        private string GetRecipients()
        {
            var addresses = _message.ToRecipients?.Select(r => r.EmailAddress.Address).ToArray() ?? Array.Empty<string>();
            return string.Join(", ", addresses);
        }

        protected override string GetSmtpServerName()
        {
            return "OAuth 2.0 connection";
        }
    }
}
