using System;
using System.Threading.Tasks;
using WorkBook.Utility.DataAccess;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// The database reads and writes of the mail sending chain, on one open connection. Written from
    /// its callers (Mailer, Utilities, MailingSettingsFactory, DomainValidator, SenderFactory,
    /// MessageFactory).
    /// </summary>
    internal interface IDataContext : IDisposable
    {
        bool IsProd { get; }
        Task<string> GetSysVal(string nameOrNumber);
        Task<string> GetMsgTxt(int messageId, int lcid);
        Task<bool> IsDomainVerified(string domain);
        Task AddWarningConversation(string subject, string text);
        Task<OAuth2RequestOptions> GetOAuth2RequestOptionsForSendingEmailAsync();
    }
}
