using System;
using MailBee;
using MailBee.ImapMail;

namespace WorkBook.Utility.Mailing
{
    /// <summary>
    /// Collects the IMAP connection settings (OAuth2 or user name and password) and opens a logged-in
    /// IMAP session with them.
    /// </summary>
    public interface IImapBuilder
    {
        IImapBuilder AddLogging(Action<object, LogNewEntryEventArgs> logAction);
        IImapBuilder AddOauth2Params(string accessToken, string clientId, string clientSecret, string email, string imapServer, int imapPort);
        IImapBuilder AddBasicAuthParams(string server, string userName, string password);
        Imap Build();
        Imap Connect(Imap imap);
    }
}
