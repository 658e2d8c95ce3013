/*
 * Defines the common shape of a sender: it keeps the MailingSettings, exposes an async Send that
 * reports through SenderResponse, and asks subclasses for a server label. SenderResponse is
 * immutable from outside and created only through Success or Error; IsError is always the negation
 * of IsSuccess.
 */
using WorkBook.Utility.Abstractions;

using MailBee.SmtpMail;
using System.Threading.Tasks;

namespace WorkBook.Utility.Mailing.Sending
{
    internal abstract class SenderBase
    {
        protected readonly MailingSettings _settings;

        public abstract Task<SenderResponse> Send();
        protected abstract string GetSmtpServerName();

        protected SenderBase(
            MailingSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Prefers the OAuth2 account name. When it is null or empty, for example on plain SMTP,
        /// the message's FromAddress is reported instead.
        /// </summary>
        protected virtual string GetFromName(MessageData messageData)
        {
            return string.IsNullOrEmpty(_settings.AccountName) ? messageData.FromAddress : _settings.AccountName;
        }
    }

    /// <summary>
    /// ErrorText is null on success; the other fields are filled in both outcomes.
    /// </summary>
    internal class SenderResponse
    {
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public string ErrorText { get; private set; }
        public string SmtpServerName { get; private set; }
        public string FromName { get; private set; }
        public string To { get; private set; }

        private SenderResponse(bool isSuccess, string errorText, string smtpServerName, string fromName, string to)
        {
            IsSuccess = isSuccess;
            ErrorText = errorText;
            SmtpServerName = smtpServerName;
            FromName = fromName;
            To = to;
        }

        public static SenderResponse Success(string smtpServerName, string fromName, string to)
        {
            return new SenderResponse(true, null, smtpServerName, fromName, to);
        }

        public static SenderResponse Error(string errorText, string smtpServerName, string fromName, string to)
        {
            return new SenderResponse(false, errorText, smtpServerName, fromName, to);
        }
    }
}
