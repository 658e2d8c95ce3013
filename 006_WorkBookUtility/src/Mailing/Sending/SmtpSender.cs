/*
 * Sends one prepared MailBee Smtp mailer and returns a SenderResponse with the server name, the
 * sender's display name and the recipients. A false send result and a thrown exception both become
 * error responses instead of propagating. The finally block disconnects and disposes the mailer,
 * so an instance can send only once.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MailBee.SmtpMail;

namespace WorkBook.Utility.Mailing.Sending
{
    /// <summary>
    /// Sends a prepared MailBee Smtp mailer, as SenderFactory builds it for SMTP and Gmail; written
    /// from its caller (SenderFactory) after GraphApiSender and Sender's SMTP send. The mailer is
    /// disconnected and disposed after the send.
    /// </summary>
    internal class SmtpSender : SenderBase
    {
        private readonly Smtp _mailer;
        private readonly MessageData _messageData;

        public SmtpSender(
            Smtp mailer,
            MailingSettings settings,
            MessageData messageData)
            : base(settings)
        {
            _mailer = mailer;
            _messageData = messageData;
        }

        public override async Task<SenderResponse> Send()
        {
            // These values are read before sending because every response needs them and the
            // mailer is disposed in finally.
            var smtpServerName = GetSmtpServerName();
            var fromName = _mailer.From.DisplayName;
            var recipients = string.Join(", ", _mailer.To.Select(x => x.Email));
            try
            {
                if (await _mailer.SendAsync())
                    return SenderResponse.Success(smtpServerName, fromName, recipients);

                string smtpErrorMessage = _mailer.GetErrorDescription();
                // A failed send with an empty error description still gets a non-empty message.
                if (string.IsNullOrEmpty(smtpErrorMessage))
                    smtpErrorMessage = "Could not send email but smtp returned no error.";

                return SenderResponse.Error(smtpErrorMessage, smtpServerName, fromName, recipients);
            }
            catch (Exception e)
            {
                return SenderResponse.Error(e.Message, smtpServerName, fromName, recipients);
            }
            finally
            {
                if (_mailer.IsConnected)
                    _mailer.Disconnect();

                _mailer.Dispose();
            }
        }

        protected override string GetSmtpServerName()
        {
            return _mailer.SmtpServers.Count > 0 ? _mailer.SmtpServers[0].Name : "No SMTP Server";
        }
    }
}
