/*
 * Opens a MailBee IMAP connection that logs in either with OAuth2 (XOAUTH2) or with a user name
 * and password. Callers chain AddLogging and one of the Add...Params methods, then call Build.
 * Build creates the Imap object, applies the SSL and logging settings, and hands it to Connect.
 * Each Add...Params method sets isConfiguredForOauth2, so the credentials method called last
 * decides how Connect logs in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using MailBee;
using MailBee.ImapMail;
using MailBee.Security;

namespace WorkBook.Utility.Mailing
{
    public class ImapBuilder : IImapBuilder
    {
        private Action<object, LogNewEntryEventArgs> _logAction;
        /// <summary>
        /// Null until an Add...Params method runs; Connect then returns null without connecting.
        /// </summary>
        protected bool? isConfiguredForOauth2;

        // OAuth2
        private string accessToken;
        private string clientId;
        private string clientSecret;
        private string email;
        private string imapServer;
        private int imapPort;

        // Basic Auth
        private SslStartupMode? sslMode;
        private string serverAddress;
        private string userName;
        private string password;
        private int serverPort;

        public IImapBuilder AddLogging(Action<object, LogNewEntryEventArgs> logAction)
        {
            _logAction = logAction;
            return this;
        }

        public IImapBuilder AddOauth2Params(string accessToken, string clientId, string clientSecret, string email, string imapServer, int imapPort)
        {
            this.accessToken = accessToken;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.email = email;
            this.imapServer = imapServer;
            this.imapPort = imapPort;
            isConfiguredForOauth2 = true;
            return this;
        }

        public IImapBuilder AddBasicAuthParams(string server, string userName, string password)
        {
            this.userName = userName;
            this.password = password;
            this.serverAddress = server;
            this.serverPort = 143;

            if (server.StartsWith("ssl://"))
            {
                this.sslMode = SslStartupMode.OnConnect;
                this.serverAddress = this.serverAddress.Remove(0, 6);
                this.serverPort = 993;
            }

            // Only the first two parts are used; int.Parse throws if the text after the colon is
            // not a number.
            if (this.serverAddress.Contains(':'))
            {
                var splitted = this.serverAddress.Split(':');
                this.serverAddress = splitted[0];
                this.serverPort = int.Parse(splitted[1]);
            }

            isConfiguredForOauth2 = false;

            return this;
        }

        public Imap Build()
        {
            var imap = new Imap();
            // With exceptions turned off, MailBee reports Connect and Login failures through
            // return values instead of throwing.
            imap.ThrowExceptions = false;
            imap.Timeout = 18000;

            if (sslMode != null) imap.SslMode = SslStartupMode.OnConnect;
            if (_logAction != null) ConfigureLogging(imap);

            return Connect(imap);
        }

        /// <summary>
        /// Public, so a caller can pass in an Imap object it set up itself.
        /// </summary>
        public Imap Connect(Imap imap)
        {
            if (isConfiguredForOauth2 == null)
                return null;

            if (isConfiguredForOauth2.Value == true)
            {
                var oauth2 = new OAuth2(clientId, clientSecret);
                // MailBee's OAuth2 helper combines the email and access token into the key that
                // Login sends with SASL XOAUTH2.
                string key = oauth2.GetXOAuthKey(email, accessToken);
                imap.Connect(imapServer, imapPort);
                imap.Login(email, key, AuthenticationMethods.SaslXOAuth2, AuthenticationOptions.None, null);
                return imap;
            }
            else
            {
                imap.Connect(serverAddress, serverPort);
                // Stored credentials may carry a B: prefix that marks them as Base64.
                imap.Login(DecodeBase64(userName), DecodeBase64(password));
                return imap;
            }
        }

        /// <summary>
        /// Turns on MailBee's in-memory log and forwards each new entry to the action given to
        /// AddLogging.
        /// </summary>
        private void ConfigureLogging(Imap imp)
        {
            imp.Log.Enabled = true;
            imp.Log.MemoryLog = true;
            imp.LogNewEntry += (o, e) =>
            {
                _logAction(o, e);
            };
        }

        /// <summary>
        /// Text starting with B: is decoded as UTF-8 Base64, so B:YWJj gives abc; any other text is
        /// returned unchanged. Null input or invalid Base64 throws.
        /// </summary>
        private static string DecodeBase64(string str)
        {
            if (str.StartsWith("B:"))
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(str.Substring(2)));
            }
            return str;
        }
    }
}
