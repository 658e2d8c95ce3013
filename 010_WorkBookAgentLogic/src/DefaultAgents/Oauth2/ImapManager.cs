/*
 * Builds MailBee Imap clients for a mailbox and prefers OAuth2. The repository supplies connection
 * properties, looked up by email plus settings id or by resource id. A client chosen by provider
 * then fetches a fresh access token, and the shared builder turns the token and server details
 * into an Imap. Overloads that take basic server, user and password fall back to basic
 * authentication when the lookup reports an error, while the other overloads throw.
 */
using System;
using MailBee.ImapMail;
using WorkBook.Utility.Oauth2Connection.Impl;
using WorkBook.Utility.Mailing;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.Abstractions;
using Microsoft.Extensions.Logging;

namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
    public class ImapManager
    {
        /// <summary>
        /// One builder instance is reused by every GetImap and Reconnect call on this manager.
        /// </summary>
        readonly IImapBuilder _builder;
        readonly IOAuth2ClientAdapterBuilder _clientBuilder;
        readonly IOauth2Repository _oauth2Repository;

        public ImapManager(string connectionString, ILogger agentLogger)
        {
            // Each builder log entry is forwarded to the agent logger at debug level, and only its
            // message text is passed on.
            _builder = new ImapBuilder()
                .AddLogging((ss, ee) => agentLogger.LogDebug(ee.NewEntry.MessageText));
            _clientBuilder = new OAuth2ClientAdapterBuilder();
            _oauth2Repository = new Oauth2Repository(connectionString);
        }

        internal ImapManager(IImapBuilder builder, IOAuth2ClientAdapterBuilder clientBuilder, IOauth2Repository oauth2Repository)
        {
            _builder = builder;
            _clientBuilder = clientBuilder;
            _oauth2Repository = oauth2Repository;
        }

        /// <summary>
        /// Hands the existing client to the builder's Connect and returns whatever instance that
        /// call produces.
        /// </summary>
        public Imap Reconnect(Imap imap)
        {
            return _builder.Connect(imap);
        }

        public Imap GetImap(string email, int oauth2SettingsId)
        {
            var imapConnectionPropertiesResult = _oauth2Repository.GetImapConnectionProperties(email, oauth2SettingsId);

            if (imapConnectionPropertiesResult.IsError)
            {
                throw new Exception($"Cannot get imap properties for {email}");
            }
            
            return CreateImapForOauth(imapConnectionPropertiesResult.Value);
        }

        public Imap GetImap(int resourceId)
        {
            var imapConnectionPropertiesResult = _oauth2Repository.GetImapConnectionProperties(resourceId);

            if (imapConnectionPropertiesResult.IsError)
            {
                throw new Exception($"Cannot get imap properties for user: {resourceId}");
            }

            return CreateImapForOauth(imapConnectionPropertiesResult.Value);
        }

        public Imap GetImap(string email, int oauth2SettingsId, string basicServer, string basicUser, string basicPassword)
        {
            var imapConnectionPropertiesResult = _oauth2Repository.GetImapConnectionProperties(email, oauth2SettingsId);

            // The fallback covers only the lookup error. Once properties are found, the OAuth2
            // path runs, and a failure there yields null rather than a basic-auth client.
            if (imapConnectionPropertiesResult.IsError)
            {
                return CreateImap(basicServer, basicUser, basicPassword);
            }

            return CreateImapForOauth(imapConnectionPropertiesResult.Value);
        }

        public Imap GetImap(int resourceId, string basicServer, string basicUser, string basicPassword)
        {
            var imapConnectionPropertiesResult = _oauth2Repository.GetImapConnectionProperties(resourceId);

            if (imapConnectionPropertiesResult.IsError)
            {
                return CreateImap(basicServer, basicUser, basicPassword);
            }

            return CreateImapForOauth(imapConnectionPropertiesResult.Value);
        }

        private Imap CreateImap(string basicServer, string basicUser, string basicPassword)
        {
            return _builder
                    .AddBasicAuthParams(basicServer, basicUser, basicPassword)
                    .Build();
        }

        /// <summary>
        /// Never throws: any exception in the token or build steps becomes a null return, so
        /// callers of every OAuth2-based overload must handle a null Imap.
        /// </summary>
        private Imap CreateImapForOauth(ImapConnectionProperties connectionProperties)
        {
            try
            {
                // The provider field picks the OAuth2 client. GetAwaiter().GetResult() blocks
                // until the new token arrives and rethrows any exception without wrapping it.
                var tokenResult = _clientBuilder
                    .Build(connectionProperties.Provider)
                    .GetNewToken(connectionProperties).GetAwaiter().GetResult();

                // This exception is caught below, so an error token result ends up as null.
                if (tokenResult.IsError)
                {
                    throw new Exception("Cannot connect to imap");
                }
                
                // Only the access token's string value goes to the builder, together with client
                // id, secret, account email, server and port.
                return _builder
                    .AddOauth2Params(tokenResult.Value.AccessToken.Value, connectionProperties.ClientId,
                        connectionProperties.ClientSecret, connectionProperties.Email,
                        connectionProperties.ImapServer, connectionProperties.ImapPort).Build();
            }
            catch
            {
                return null;
            }
        }
    }
}
