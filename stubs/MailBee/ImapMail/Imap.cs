// Stand-in for MailBee.NET's Imap client (no registry serves MailBee.NET); connects and logs in through
// MailKit's ImapClient.
using System;
using MailBee.Security;
using MailKit.Net.Imap;
using MailKit.Security;

namespace MailBee.ImapMail
{
    /// <summary>An IMAP session. With <see cref="ThrowExceptions"/> off, a failing call returns false.</summary>
    public partial class Imap : IDisposable
    {
        private ImapClient client;

        /// <summary>Takes the licence key as MailBee.NET does; this stand-in only keeps it (see <see cref="Global.LicenseKey"/>).</summary>
        public static string LicenseKey
        {
            get { return Global.LicenseKey; }
            set { Global.LicenseKey = value; }
        }

        public bool ThrowExceptions { get; set; } = true;

        /// <summary>Milliseconds.</summary>
        public int Timeout { get; set; } = 100000;

        public SslStartupMode SslMode { get; set; } = SslStartupMode.Manual;

        public Logger Log { get; } = new Logger();

        public event LogNewEntryEventHandler LogNewEntry
        {
            add => Log.NewEntry += value;
            remove => Log.NewEntry -= value;
        }

        public bool IsConnected => client != null && client.IsConnected;

        public bool IsLoggedIn => client != null && client.IsAuthenticated;

        /// <summary>The MailKit session, for reading folders and messages once logged in.</summary>
        public ImapClient Client => client;

        public string GetErrorDescription() => lastError;

        private string lastError;

        public bool Connect(string serverName, int port) => Run(() =>
        {
            client?.Dispose();
            client = new ImapClient { Timeout = Timeout };
            client.Connect(serverName, port, SmtpMail.Smtp.ToSocketOptions(SslMode, port));
            Log.Write(this, "Connected to " + serverName + ":" + port);
        });

        public bool Login(string accountName, string password) =>
            Login(accountName, password, AuthenticationMethods.Auto, AuthenticationOptions.None, null);

        /// <summary>
        /// The authOptions and saslMethod arguments are ignored in this stub, unlike MailBee.NET's
        /// Login. Only the OAuth 2.0 bits of authMethods choose a mechanism, and both go through
        /// MailKit's XOAUTH2 mechanism. Any other value lets MailKit pick the mechanism itself.
        /// </summary>
        public bool Login(string accountName, string password, AuthenticationMethods authMethods, AuthenticationOptions authOptions, object saslMethod) => Run(() =>
        {
            if ((authMethods & (AuthenticationMethods.SaslOAuth2 | AuthenticationMethods.SaslXOAuth2)) != 0)
            {
                if (!OAuth2.TryParseXOAuthKey(password, out var user, out var token))
                {
                    user = accountName;
                    token = password;
                }
                client.Authenticate(new SaslMechanismOAuth2(user, token));
            }
            else
            {
                client.Authenticate(accountName, password);
            }
            Log.Write(this, "Logged in as " + accountName);
        });

        public bool Disconnect() => Run(() =>
        {
            if (client != null && client.IsConnected)
                client.Disconnect(true);
        });

        public void Dispose()
        {
            client?.Dispose();
            client = null;
        }

        private bool Run(Action action)
        {
            try
            {
                action();
                lastError = null;
                return true;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                Log.Write(this, "Error: " + ex.Message);
                // Every failure reaches the caller as a plain MailBeeException wrapping the
                // original exception. MailBee.NET throws its more specific MailBeeException
                // subclasses instead.
                if (ThrowExceptions)
                    throw ex as MailBeeException ?? new MailBeeException(ex.Message, ex);
                return false;
            }
        }
    }
}
