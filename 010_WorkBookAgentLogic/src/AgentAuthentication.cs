/*
 * Supplies agents with database connections and with two logged-in HTTP clients, one for the API
 * and one for reports, shared by every instance. The connection factory and both clients are held
 * in static fields and built lazily on first access, each under its own lock. To log in, a
 * one-time token with a random key is written to the database, and that key is then posted as the
 * password of an AgentLogin request. A 401 or 502 response on either client clears both, so the
 * next access to client or ReportClient logs in again with a fresh token.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using ServiceStack.Text;
using WorkBook.Utility;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync;
// ReSharper disable ClassNeverInstantiated.Global
// ReSharper disable UnusedMember.Global
// ReSharper disable FieldCanBeMadeReadOnly.Global
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable UnusedVariable
// ReSharper disable UnusedType.Global
// ReSharper disable InconsistentNaming

namespace WorkBook.Agent.Logic
{
    public abstract class AgentAuthentication
    {
        public string agentName = "";
        public string connectionString = "";

        /// <exclude/>
        private static readonly object loginLock = new object();

        /// <exclude/>
        private static readonly object factoryLock = new object();

        /// <summary>
        /// Static and built only once, so the connectionString of whichever instance first reads
        /// DbConnectionFactory is used for every instance afterwards.
        /// </summary>
        private static IDbConnectionFactory factory;

        /// <exclude/>
        private static StorageHelper internalClient;

        /// <exclude/>
        private static StorageHelper internalReportClient;

        /// <summary>
        /// Must be set before the first read of client or ReportClient, because LoginAgent logs
        /// through it when a login attempt fails.
        /// </summary>
        internal ILogger AgentLogger { private protected get; set; }

        /// <summary>
        /// Responses with these status codes clear both shared clients through ResetClient.
        /// </summary>
        private static readonly HashSet<HttpStatusCode> _httpStatusCodesToResetOn = new HashSet<HttpStatusCode>
            { HttpStatusCode.Unauthorized, HttpStatusCode.BadGateway };

        private IDbConnectionFactory DbConnectionFactory
        {
            get
            {
                lock (factoryLock)
                {
                    if (factory is null)
                        factory = CreateConnectionFactory(connectionString);
                    return factory;
                }
            }
        }

        private IDbConnectionFactory CreateConnectionFactory(string connectionString)
        {
            // These settings replace any matching keys in the given connection string.
            // ConnectTimeout is in seconds, so a connection attempt waits up to two minutes.
            var connectionStringBuilder = new SqlConnectionStringBuilder(connectionString)
            {
                ApplicationName = "WorkBook Agent",
                MultipleActiveResultSets = true,
                ConnectTimeout = 120,
                MaxPoolSize = 500,
                CurrentLanguage = "English"
            };

            var returnFactory = new OrmLiteConnectionFactory(
                connectionStringBuilder.ConnectionString,
                SqlServerOrmLiteDialectProvider.Instance)
            { AutoDisposeConnection = true };

            // this funky code here fixes a bug in ServiceStack
            // that failed to reuse Connection
            returnFactory.OnDispose += connection =>
            {
                if (connection is null) return;
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            };

            return returnFactory;
        }

        /// <summary>
        /// The connection is disposed when the action returns or throws, so the action must not
        /// keep it for later use.
        /// </summary>
        public void OpenDbConnection(Action<IDbConnection> action)
        {
            using IDbConnection db = DbConnectionFactory.OpenDbConnection();
            action(db);
        }


        public StorageHelper client
        {
            get
            {
                // The Monitor lock is re-entrant, so the second lock on loginLock inside
                // LoginAgent does not deadlock on this thread.
                lock (loginLock)
                {
                    LoginAgent();
                    return internalClient;
                }
            }
        }

        public StorageHelper ReportClient
        {
            get
            {
                lock (loginLock)
                {
                    LoginAgent();
                    return internalReportClient;
                }
            }
        }

        /// <summary>
        /// Because this takes loginLock, it waits for any login in progress to finish, and it
        /// clears both clients together so that LoginAgent never sees just one of them.
        /// </summary>
        public static void ResetClient()
        {
            lock (loginLock)
            {
                internalClient = null;
                internalReportClient = null;
            }
        }

        /// <summary>"/api" is appended to the base path, with or without a trailing slash, unless it already ends with it.</summary>
        internal static Uri ToApiBaseUri(Uri baseUri)
        {
            var apiPath = baseUri.AbsolutePath.TrimEnd('/');
            return new UriBuilder(baseUri) { Path = apiPath.EndsWith("/api") ? apiPath : apiPath + "/api" }.Uri;
        }

        private void LoginAgent()
        {
            lock (loginLock)
            {
                // The early return happens only when both clients exist; if either is null, both
                // are rebuilt.
                if (internalClient != null && internalReportClient != null)
                    return;
                using var db = new AgentDataClassesDataContext(
                    new SqlConnection(connectionString));
                db.CommandTimeout = 60000; // some of internal functions 
                var basicUrl = db.GetSysVal("BasicURL");

                if (string.IsNullOrWhiteSpace(basicUrl))
                    throw new Exception("Cannot obtain basic URL. Is system variable 911 set up correctly?");
                if (!Uri.TryCreate(basicUrl, UriKind.Absolute, out var baseUri))
                    throw new Exception("System variable 911 is not a valid link");

                var reportUri = new Uri(baseUri, "report/api");
                baseUri = ToApiBaseUri(baseUri);

                // transport token
                var tokenId = Guid.NewGuid();
                // The random key is stored as TokenValue1 and sent as the login password, which
                // lets the server match the request to this token row.
                var tokenKey = GenerateNewGuid().ToString();

                var token = new OneTimeToken
                {
                    TokenId = tokenId,
                    TokenType = (int)TokenType.AgentLogin,
                    TokenValue1 = tokenKey,
                    TokenValue2 = "Agent",
                    TokenValue3 = string.IsNullOrWhiteSpace(agentName) ? null : agentName
                };
                db.OneTimeTokens.InsertOnSubmit(token);
                // The token must be committed before the login post, because the post presents its
                // key as the password.
                db.SubmitChanges();

                StorageHelper uploadClient = null; // only used for login
                var tryCount = 0;
                var loginWorked = false;
                // There are at most three attempts, each with a 10-second timeout. The third
                // failure is logged as an error and rethrown to the caller of client or
                // ReportClient.
                while (loginWorked == false)
                {
                    try
                    {
                        uploadClient = new StorageHelper(baseUri.AbsoluteUri, AgentLogger);
                        uploadClient.GetHttpClient().Timeout = new TimeSpan(0, 0, 10);
                        uploadClient.Post<string>(new AgentLogin
                        {
                            UserName = "Agent",
                            Password = tokenKey
                        });
                        loginWorked = true;
                    }
                    catch (Exception ex)
                    {
                        tryCount += 1;
                        AgentLogger.LogInformation(
                            "Agent ({AgentName}) login failed to connect to {BasicUrl}, try #{TryNumber}", agentName,
                            basicUrl, tryCount);
                        uploadClient.Dispose();
                        if (tryCount > 2)
                        {
                            AgentLogger.LogError(ex, "Agent ({AgentName}) login failed for {BasicUrl}", agentName,
                                basicUrl);
                            throw;
                        }
                    }
                }

                internalClient = new StorageHelper(baseUri.AbsoluteUri, AgentLogger);
                // Both long-lived clients take the cookie container of the login client, so they
                // carry whatever cookies the login post received.
                internalClient.CookieContainer = uploadClient.CookieContainer;
                // 1 hour timeout for storage client
                internalClient.GetHttpClient().Timeout = new TimeSpan(1, 0, 0);
                // When a client gets one of the reset status codes, both clients are cleared; the
                // request that got that response is not retried here.
                internalClient.ResponseFilter += response =>
                {
                    if (_httpStatusCodesToResetOn.Contains(response.StatusCode))
                        ResetClient();
                };

                internalReportClient = new StorageHelper(reportUri.AbsoluteUri, AgentLogger);
                internalReportClient.CookieContainer = uploadClient.CookieContainer;
                // 1 hour timeout for storage client
                internalReportClient.GetHttpClient().Timeout = new TimeSpan(1, 0, 0);
                internalReportClient.ResponseFilter += response =>
                {
                    if (_httpStatusCodesToResetOn.Contains(response.StatusCode))
                        ResetClient();
                };
                // Only the login client is disposed; its cookie container stays in use by the two
                // clients built from it.
                uploadClient.Dispose();
            }
        }

        /// <summary>
        /// Builds a Guid from 16 bytes of a cryptographic random generator. No version or variant
        /// bits are set, so those bits are random too.
        /// </summary>
        public static Guid GenerateNewGuid()
        {
            var bytes = new byte[16];
            using (var provider = new RNGCryptoServiceProvider())
            {
                provider.GetBytes(bytes);
                return new Guid(bytes);
            }
        }
    }
}
