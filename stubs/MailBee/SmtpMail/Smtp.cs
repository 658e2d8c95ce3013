// Stand-in for MailBee.NET's Smtp client (no registry serves MailBee.NET); connects, logs in and sends
// through MailKit's SmtpClient.
using System;
using System.Linq;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using MailBee.Mime;
using MailBee.Security;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;

namespace MailBee.SmtpMail
{
    /// <summary>
    /// Sends <see cref="Message"/> through the first of <see cref="SmtpServers"/>. With
    /// <see cref="ThrowExceptions"/> off, a failing call returns false and <see cref="GetErrorDescription"/>
    /// tells why.
    /// </summary>
    public class Smtp : IDisposable
    {
        private SmtpClient client;
        private string lastError;

        public Smtp() { }

        /// <summary>Takes the licence key as MailBee.NET does; this stand-in only keeps it (see <see cref="Global.LicenseKey"/>).</summary>
        public Smtp(string licenseKey)
        {
            Global.LicenseKey = licenseKey;
        }

        public bool ThrowExceptions { get; set; } = true;

        /// <summary>Milliseconds.</summary>
        public int Timeout { get; set; } = 100000;

        public MailMessage Message { get; set; } = new MailMessage();

        public SmtpServerCollection SmtpServers { get; } = new SmtpServerCollection();

        public Logger Log { get; } = new Logger();

        public event LogNewEntryEventHandler LogNewEntry
        {
            add => Log.NewEntry += value;
            remove => Log.NewEntry -= value;
        }

        public EmailAddress From { get => Message.From; set => Message.From = value; }
        public EmailAddressCollection To { get => Message.To; set => Message.To = value; }
        public EmailAddressCollection Cc { get => Message.Cc; set => Message.Cc = value; }
        public EmailAddressCollection Bcc { get => Message.Bcc; set => Message.Bcc = value; }
        public EmailAddressCollection ReplyTo { get => Message.ReplyTo; set => Message.ReplyTo = value; }

        /// <summary>The encoding of the SMTP commands; MailKit encodes the addresses and headers it sends
        /// itself (UTF-8 where they need it), so the value is kept for the callers that read it.</summary>
        public System.Text.Encoding RequestEncoding { get; set; } = System.Text.Encoding.UTF8;
        public string Subject { get => Message.Subject; set => Message.Subject = value; }
        public string Charset { get => Message.Charset; set => Message.Charset = value; }
        public string BodyHtmlText { get => Message.BodyHtmlText; set => Message.BodyHtmlText = value; }
        public string BodyPlainText { get => Message.BodyPlainText; set => Message.BodyPlainText = value; }

        public void AddAttachment(string filePath) => Message.Attachments.Add(filePath);

        public bool IsConnected => client != null && client.IsConnected;

        public bool IsLoggedIn => client != null && client.IsAuthenticated;

        /// <summary>The server's last reply: its status text, or the error that ended the last call.</summary>
        public string LastResult { get; private set; }

        public string GetErrorDescription() => lastError;

        /// <summary>
        /// Only the server with the lowest Priority is used (the first one added among equals,
        /// since OrderBy keeps their order). When it cannot be reached the call fails, whereas
        /// MailBee.NET goes on to the next server in the collection.
        /// </summary>
        private SmtpServer Server => SmtpServers.OrderBy(s => s.Priority).FirstOrDefault();

        public bool Connect() => Run(() =>
        {
            var server = Server ?? throw new MailBeeException("No SMTP server is set.");
            client?.Dispose();
            client = new SmtpClient { Timeout = Timeout };
            client.SslProtocols = ToSslProtocols(server.SslProtocol);
            client.Connect(server.Name, server.Port, ToSocketOptions(server.SslMode, server.Port));
            LastResult = "Connected to " + server.Name + ":" + server.Port;
            Log.Write(this, LastResult);
        });

        /// <summary>The greeting (EHLO) is sent by <see cref="Connect"/>; this checks that the session is open.</summary>
        public bool Hello() => Run(() =>
        {
            if (!IsConnected)
                throw new MailBeeException("Not connected.");
        });

        public bool Login() => Run(() =>
        {
            if (!IsConnected)
                throw new MailBeeException("Not connected.");
            var server = Server;
            if (server.AuthMethods == AuthenticationMethods.None && string.IsNullOrEmpty(server.Password))
                return;
            if ((server.AuthMethods & (AuthenticationMethods.SaslOAuth2 | AuthenticationMethods.SaslXOAuth2)) != 0)
            {
                if (!OAuth2.TryParseXOAuthKey(server.Password, out var user, out var token))
                {
                    user = server.AccountName;
                    token = server.Password;
                }
                client.Authenticate(new SaslMechanismOAuth2(user, token));
            }
            else
            {
                client.Authenticate(server.AccountName ?? string.Empty, server.Password ?? string.Empty);
            }
            LastResult = "Authenticated";
            Log.Write(this, LastResult);
        });

        /// <summary>Connects and logs in when not done yet, then sends <see cref="Message"/>.</summary>
        public bool Send() => SendAsync().GetAwaiter().GetResult();

        public async Task<bool> SendAsync()
        {
            try
            {
                if (!IsConnected)
                {
                    if (!Connect())
                        return false;
                    if (!Login())
                        return false;
                }
                LastResult = await client.SendAsync(Message.ToMimeMessage(), CancellationToken.None).ConfigureAwait(false);
                Log.Write(this, LastResult);
                lastError = null;
                return true;
            }
            catch (Exception ex)
            {
                return Fail(ex);
            }
        }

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
                return Fail(ex);
            }
        }

        private bool Fail(Exception ex)
        {
            lastError = ex.Message;
            LastResult = ex is SmtpCommandException command ? ((int)command.StatusCode) + " " + command.Message : ex.Message;
            Log.Write(this, "Error: " + ex.Message);
            if (ThrowExceptions)
                throw ex as MailBeeException ?? (ex is SmtpCommandException refused && refused.ErrorCode == SmtpErrorCode.RecipientNotAccepted
                    ? new MailBeeSmtpRefusedRecipientException(ex.Message, ex)
                    : new MailBeeException(ex.Message, ex));
            return false;
        }

        internal static SecureSocketOptions ToSocketOptions(SslStartupMode mode, int port)
        {
            switch (mode)
            {
                case SslStartupMode.OnConnect: return SecureSocketOptions.SslOnConnect;
                case SslStartupMode.UseStartTls: return SecureSocketOptions.StartTls;
                case SslStartupMode.UseStartTlsIfSupported: return SecureSocketOptions.StartTlsWhenAvailable;
                default: return SecureSocketOptions.None;
            }
        }

        internal static SslProtocols ToSslProtocols(SecurityProtocol protocol)
        {
#pragma warning disable SYSLIB0039 // TLS 1.0/1.1 only when the settings ask for them
            switch (protocol)
            {
                case SecurityProtocol.Tls1: return SslProtocols.Tls;
                case SecurityProtocol.Tls11: return SslProtocols.Tls11;
                case SecurityProtocol.Tls12: return SslProtocols.Tls12;
                default: return SslProtocols.None;
            }
#pragma warning restore SYSLIB0039
        }
    }
}
