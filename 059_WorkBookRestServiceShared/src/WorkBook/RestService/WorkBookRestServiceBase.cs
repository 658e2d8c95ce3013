/*
 * Wires up a ServiceStack host for the WorkBook REST service: the static ConfigureServices fills
 * the ASP.NET Core service collection (database factories, cache, message queue, optional Redis),
 * the constructor hooks request buffering and no-cache headers, and Configure fills the Funq
 * container, reads database system variables and adds every module, auth and host setting.
 * Configure depends on the IDbConnectionFactory registered by ConfigureServices and sets
 * errorReportSysVar before the exception handlers are registered. OnAfterInit then reports to the
 * license servers, and Dispose stops the message queue and event sink.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Funq;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Sentry;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.Configuration;
using ServiceStack.Data;
using ServiceStack.FluentValidation;
using ServiceStack.Host;
// using ServiceStack.Memory; (namespace held by no part)
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
using ServiceStack.Redis;
using ServiceStack.Validation;
using ServiceStack.Web;
using WorkBook.AI.Selvomex;
using WorkBook.Conversation.Module;
using WorkBook.Core.Module;
using WorkBook.Core.Module.Services.Statistics;
using WorkBook.Dashboard.Module;
using WorkBook.Databoard.Module;
using WorkBook.DataVisualization.Module;
using WorkBook.Dimension.Module;
using WorkBook.Document.Module;
using WorkBook.Documents.Module;
using WorkBook.Documents.Preview.Module;
using WorkBook.FinanceAdministration.Module;
using WorkBook.FollowUp.Module;
using WorkBook.GeneralExport.Module;
using WorkBook.Import.Module;
using WorkBook.Integration.Git.Module;
using WorkBook.Integration.Hmrc.Module;
using WorkBook.Integration.CallaNo.Module;
using WorkBook.Integration.Navision.Module;
using WorkBook.Integration.Sage50.Module;
using WorkBook.Integration.SageMAS500.Module;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Integration.WorkBook.Module;
using WorkBook.Jobs.Module;
using WorkBook.Mail.Module;
using WorkBook.Pipelines.Module;
using WorkBook.PersonalExpense.Module;
using WorkBook.Report.Module;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.RestEngine.Licensing;
using WorkBook.RestEngine.Saml.SAML;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Webhooks;
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.RestService.Shared;
using WorkBook.RestService.Shared.ErrorHandler;
using WorkBook.RestService.Shared.ExceptionHandlers;
using WorkBook.RestService.Shared.GlobalFilters;
using WorkBook.RestService.Shared.RequestHandlers;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.Resources.Module;
using WorkBook.Scheduling.Module;
using WorkBook.Settings.Module;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Communication;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Providers;
using static WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization.TimeEntryDescriptionRequiredVisualizationRequest;
using WorkBook.StorageProvider;
using WorkBook.Tasks.Module;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.RestService
{
    /// <summary>
    /// Holds the host and the settings passed to the constructor, and shares them across the setup
    /// calls the host makes during startup and shutdown.
    /// </summary>
    public class WorkBookRestServiceBase : IDisposable
    {
        private readonly ServiceStackHost host;
        private readonly IApplicationSettings applicationSettings;
        private readonly IConnectionStringProvider connectionStringProvider;
        private readonly ILoggerFactory loggerFactory;
        /// <summary>
        /// Chosen by the caller; when false, no Sentry services are registered and error reporting
        /// is never added, whatever the database says.
        /// </summary>
        private readonly bool doErrorReporting;
        /// <summary>
        /// Created once in the constructor and handed both to WorkBookRestServiceShared.Initialize
        /// and to the container, so both see the same instance.
        /// </summary>
        private readonly IEnvironmentSettings environmentSettings;
        /// <summary>
        /// Starts as Activate and is overwritten in Configure from the ErrorReporting system
        /// variable before RegisterExceptionHandlers reads it.
        /// </summary>
        private int errorReportSysVar = (int)ErrorReporting.Activate;

        /// <summary>
        /// The host, application settings and connection string provider must not be null;
        /// loggerFactory is stored without a check.
        /// </summary>
        public WorkBookRestServiceBase(
            ServiceStackHost host,
            IApplicationSettings applicationSettings,
            IConnectionStringProvider connectionStringProvider,
            ILoggerFactory loggerFactory,
            bool doErrorReporting = true)
        {
            this.host = host ?? throw new ArgumentNullException(nameof(host));
            this.applicationSettings = applicationSettings ?? throw new ArgumentNullException(nameof(applicationSettings));
            this.connectionStringProvider = connectionStringProvider ?? throw new ArgumentNullException(nameof(connectionStringProvider));
            this.loggerFactory = loggerFactory;
            this.doErrorReporting = doErrorReporting;

            environmentSettings = new EnvironmentSettings();

            // Runs before any request filter is added, so the shared state it sets up is in place
            // for the rest of startup.
            WorkBookRestServiceShared.Initialize(loggerFactory, applicationSettings, environmentSettings);

            // Config can be null at this point, so the listening address is only printed when it
            // exists.
            if (host.Config != null)
            {
                Console.WriteLine("Listening on " + host.Config.WebHostUrl);
            }

            // Runs before every request: form posts (urlencoded or multipart) keep an unbuffered
            // body, while every other body is buffered so it can be read more than once, and every
            // response is marked no-cache.
            host.PreRequestFilters.Add(
                (req, res) =>
                {
                    req.UseBufferedStream = CanBufferStream(req);
                    res.AddHeader("Cache-Control", "no-cache");
                });
        }

        /// <summary>
        /// Returns the opposite of IsFormData, so a request with no content type is buffered.
        /// </summary>
        private static bool CanBufferStream(IRequest request)
        {
            if (IsFormData(request))
            {
                return false;
            }
            return true;
        }

        private static bool IsFormData(IRequest request)
        {
            // A null content type becomes empty and matches neither prefix; StartsWith also
            // matches values carrying parameters, such as a multipart type followed by a boundary.
            string contentType = request.ContentType ?? string.Empty;
            if (contentType.StartsWith("application/x-www-form-urlencoded") || contentType.StartsWith("multipart/form-data"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens one database connection and hands it to WorkBookRestServiceShared.PhoneHome for
        /// each license server address in turn, stopping at the first call that returns true.
        /// </summary>
        public void OnAfterInit()
        {
            IDbConnectionFactory dbFactory = host.Resolve<IDbConnectionFactory>();
            ICacheClient memoryCacheClient = host.Resolve<ICacheClient>();
            ILogger requestLogger = host.Resolve<ILoggerFactory>().CreateLogger("WorkBook.RestService.PhoneHome");

            try
            {
                using (IDbConnection db = dbFactory.Open())
                {
                    // Falls back to a built-in address when the LicenseServerAddress setting is
                    // missing.
                    string licenseServerAddresses = applicationSettings.GetOrDefault("LicenseServerAddress") ?? "https://license.example";

                    // Each semicolon-separated part is passed in order exactly as split, without
                    // trimming.
                    foreach (string databasePart in licenseServerAddresses.Split([';'], StringSplitOptions.None))
                    {
                        bool stopPhoneHome = WorkBookRestServiceShared.PhoneHome(db, memoryCacheClient, requestLogger, databasePart);

                        if (stopPhoneHome)
                            break;
                    }
                }
            }
            finally
            {
                host.Release(dbFactory);
                host.Release(memoryCacheClient);
            }
        }

        public void OnEndRequest(IRequest request = null)
        {
        }

        /// <summary>
        /// Runs on the ASP.NET Core service collection before Configure; with no ConnectionString
        /// it returns after registering only the message service, leaving no IDbConnectionFactory
        /// for Configure to resolve.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services, Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            OrmLiteConfiguration.Configure();

            services.AddSingleton<IMessageService>(c => new BackgroundMqService());

            string connectionString = configuration.GetConnectionString("ConnectionString");

            if (string.IsNullOrWhiteSpace(connectionString))
            {
                return;
            }

            // This connection is opened only to read the database environment, and it is closed
            // when the using block ends.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                IDbEnvironment dbEnv = DatabaseEnvironment.From(connection);
                services.AddSingleton(dbEnv);

                string selvomex_OCR_Api_Key = configuration["Selvomex:OcrApiKey"];
                string selvomex_Api_key = configuration["Selvomex:ApiKey"];

                // Selvomex AI is registered only when both keys are set; if either is blank the
                // feature is left out without an error.
                if (!string.IsNullOrWhiteSpace(selvomex_OCR_Api_Key) && !string.IsNullOrWhiteSpace(selvomex_Api_key))
                {
                    MemoryCacheClient delacacheClient = new MemoryCacheClient();
                    services.AddSelvomexAI(delacacheClient, dbEnv.DatabaseName, dbEnv.WorkBookVersion);
                }

                // The main factory gets a named ReusableTimerConnection on the same connection
                // string under its own application name, and a SecondaryDatabase connection only
                // when SecondConnectionString is set.
                OrmLiteConnectionFactory dbFactory = DbConnectionFactories.CreateConnectionFactory(connectionString);
                dbFactory.RegisterConnection(
                    DbConnectionFactories.NamedConnections.ReusableTimerConnection,
                    DbConnectionFactories.CreateConnectionFactory(
                        connectionString,
                        DbConnectionFactories.ApplicationNames.ReusableTimerConnection));

                string secondaryConnectionString = configuration.GetConnectionString("SecondConnectionString");

                if (!string.IsNullOrWhiteSpace(secondaryConnectionString))
                {
                    dbFactory.RegisterConnection(
                        DbConnectionFactories.NamedConnections.SecondaryDatabase,
                        DbConnectionFactories.CreateConnectionFactory(secondaryConnectionString,
                            DbConnectionFactories.ApplicationNames.SecondaryDatabase));
                }

                services.AddSingleton<IDbConnectionFactory>(dbFactory);

                services.AddSingleton<MemoryAccessCache>();

                // With a RedisHost, the cache is a Redis pool whose keys carry a prefix from
                // GetRedisPrefix; otherwise the cache is an OrmLite table in the main database.
                string redisHost = configuration["RedisHost"];

                if (!string.IsNullOrWhiteSpace(redisHost))
                {
                    string redisPrefix = GetRedisPrefix(configuration["RedisCachePrefix"], connectionString);

                    services.AddSingleton<IRedisClientsManager>(sp => new RedisManagerPool(redisHost));
                    services.AddSingleton<ICacheClient>(c => c.GetRequiredService<IRedisClientsManager>().GetCacheClient().WithPrefix(redisPrefix));
                }
                else
                {
                    services.AddSingleton<ICacheClient>(_ =>
                    {
                        OrmLiteCacheClient cacheClient = new OrmLiteCacheClient() { DbFactory = _.GetRequiredService<IDbConnectionFactory>() };
                        // InitSchema creates the cache table when it is missing, so the OrmLite
                        // cache works on a fresh database.
                        cacheClient.InitSchema();
                        return cacheClient;
                    });
                }

                services.AddStorageProvidersHttpClient();
            }
        }

        /// <summary>
        /// Fills the Funq container and host plugins; the order matters because later steps resolve
        /// what earlier steps registered and read values set by them.
        /// </summary>
        public void Configure(Container container)
        {
            // Copies the primary connection string into the host's app settings under
            // ConnectionString.
            host.AppSettings.Set("ConnectionString", connectionStringProvider.GetPrimaryConnectionString());

            container.Register(applicationSettings);
            container.Register(connectionStringProvider);
            container.Register(environmentSettings);
            container.Register(loggerFactory);
            container.Register<IMailer>(new Mailer());
            container.RegisterLicenseChecker();

            // Sentry services are registered only when error reporting was asked for;
            // SentryErrorReporter also serves as the SAML exception logger handed to
            // WBSAMLProvider.
            if (doErrorReporting)
            {
                host.Container.RegisterAutoWiredAs<SentryEventCapturer, ISentryEventCapturer>();
                host.Container.RegisterAutoWiredAs<SentryEventCreator, ISentryEventCreator>();
                host.Container.RegisterAutoWiredAs<SentryErrorReporter, IErrorReporter>();
                host.Container.RegisterAutoWiredAs<SentryErrorReporter, ISamlExceptionLogger>();
            }

            // Server events: each heartbeat marks the session's user as seen with its user agent,
            // and each new subscription is added to the communication notifier; both callbacks
            // read the existing session without creating one.
            host.Plugins.Add(new ServerEventsFeature
            {
                OnHeartbeatInit = req =>
                {
                    // Resolved when a heartbeat arrives rather than now, because ISeenUser is only
                    // registered further down in this method.
                    ISeenUser seenUserExternal = container.Resolve<ISeenUser>();

                    WorkBookUserSession session = (WorkBookUserSession)req.GetSession(create: false);
                    seenUserExternal.Add(session, req.UserAgent);
                },
                OnCreated = (subscription, req) =>
                {
                    ICommunicationNotifier communicationNotifier = req.TryResolve<ICommunicationNotifier>();

                    WorkBookUserSession session = (WorkBookUserSession)req.GetSession(create: false);

                    // Waits synchronously for the async call, so the subscription's user, both
                    // session ids, the current UTC time and the subscription id are stored before
                    // OnCreated returns.
                    communicationNotifier.AddUserToNotificationsAsync(
                        new NotificationUser()
                        {
                            UserId = session.UserId,
                            SessionId = subscription.SessionId,
                            WorkBookSessionId = session.SessionId,
                            LastSeen = DateTime.UtcNow,
                            SubscriptionId = subscription.SubscriptionId
                        }).GetAwaiter().GetResult();
                },
                NotifyChannelOfSubscriptions = true,
                LimitToAuthenticatedUsers = true,
                HouseKeepingInterval = new TimeSpan(60),
                ValidateUserAddress = false,

                IdleTimeout = TimeSpan.FromSeconds(60)
            });

            // The factory registered by ConfigureServices is required here as an
            // OrmLiteConnectionFactory, because OpenDbConnection and its named connections are
            // used below.
            IDbConnectionFactory dbFactory = container.Resolve<IDbConnectionFactory>();

            if (dbFactory is not OrmLiteConnectionFactory orm)
            {
                throw new InvalidOperationException("IDbConnectionFactory must be registered as OrmLiteConnectionFactory.");
            }

            // Splits LicenseServerAddress on semicolons, drops empty parts and trims each, then
            // requires absolute URIs: an entry of two addresses with spaces after the semicolon
            // gives two URIs, and a relative or malformed entry throws and stops Configure.
            LicenseServerAccessor licenseServerAccessor = new LicenseServerAccessor(
                    applicationSettings.TryGet(
                        "LicenseServerAddress",
                        out string servers)
                        ? servers
                            .Split(
                                [';'],
                                StringSplitOptions.RemoveEmptyEntries)
                            .Select(url => new Uri(url.Trim(), UriKind.Absolute))
                            .ToArray()
                        : [new Uri("https://license.example")]);

            container.Register<IBulkRequestStatistics>(
                new BulkRequestStatistics(
                    loggerFactory
                        .CreateLogger<BulkRequestStatistics>()));

            container.Register(new LicenseServerThrottler(
                licenseServerAccessor,
                loggerFactory.CreateLogger<LicenseServerThrottler>()));

            container.Register(licenseServerAccessor);

            // One connection reads the ErrorReporting and CORSWebSites system variables, the
            // database collation and the session isolation level; the values are used later in
            // this method and by WBIds.
            using (IDbConnection db = orm.OpenDbConnection())
            {
                string errorReportingVariable = db.Scalar<string>(@"SELECT Vaerdi FROM SysVariabler WHERE SysVariabler.VariableNavn = 'ErrorReporting'");

                // Databases whose name starts with wbmaster (any case) always get error reporting
                // deactivated; otherwise a missing row or non-numeric value makes TryParse set
                // errorReportSysVar to 0.
                if (!db.Database.StartsWithIgnoreCase("wbmaster"))
                {
                    int.TryParse(errorReportingVariable, out errorReportSysVar);
                }
                else
                {
                    errorReportSysVar = (int)ErrorReporting.Deactivate;
                }

                string? settingValue = db.Scalar<string>("select Vaerdi from SysVariabler where SysVariabler.VariableNavn = 'CORSWebSites'");

                // CORS is added only when CORSWebSites has a value, split on semicolons and
                // commas; the host config below turns on JSONP only when this plugin was added.
                if (!string.IsNullOrEmpty(settingValue))
                {
                    host.Plugins.Add(
                        new CorsFeature(
                            settingValue.Split([';', ',']),
                            allowedMethods: "GET, POST, PUT, DELETE, OPTIONS, HEAD, PATCH",
                            allowedHeaders: "Content-Type,Authorization,X-HTTP-Method-Override,Allow,OnlyFields",
                            allowCredentials: true,
                            maxAge: 600));
                }

                // Stores the database collation and the current session's transaction isolation
                // level in WBIds.
                WBIds.SetCollation(db.Scalar<string>(@"SELECT DATABASEPROPERTYEX(DB_NAME(), 'COLLATION')"));
                int transactionIsolationLevel = db.Scalar<int>("select transaction_isolation_level from sys.dm_exec_sessions where session_id = @@SPID");
                WBIds.SetDefaultIsolationLevel(transactionIsolationLevel);
            }

            container.Register<ISeenUser>(new SeenUser());

            // Must run after errorReportSysVar is read above, since RegisterExceptionHandlers
            // decides from it whether error reporting is added.
            RegisterExceptionHandlers();
            RegisterServiceRunnerComponents();
            RegisterRequestFilters();
            RegisterResponseFilters();

            // The prefix comes from RedisCachePrefix or the primary database name, so Redis keys
            // and server-event indexes from different databases don't share names.
            string redisPrefix = GetRedisPrefix(applicationSettings.GetOrDefault("RedisCachePrefix"), connectionStringProvider.GetPrimaryConnectionString());
            setupRedisCache(container, redisPrefix);

            container.RegisterAs<DateTimeProvider, IDateTimeProvider>();

            container.RegisterAs<CommunicationNotifier, ICommunicationNotifier>();
            container.RegisterAs<CommunicationNotifierQuerier, ICommunicationNotifierQuerier>();
            // The notifier is passed as a resolve delegate, fetched each time it is needed, while
            // the date provider is resolved once here; both registrations above must come first.
            container.Register<INotificationSinkFactory>(new NotificationSinkFactory(container.Resolve<ICommunicationNotifier>, container.Resolve<IDateTimeProvider>()));

            // register plugins

            host.Plugins.Add(new RestEngineModule());
            host.Plugins.Add(new ResourcseModule());
            host.Plugins.Add(new CoreModule());
            host.Plugins.Add(new SettingsModule());
            host.Plugins.Add(new PersonalExpenseModule());
            host.Plugins.Add(new TaskModule());
            host.Plugins.Add(new JobModule());
            host.Plugins.Add(new DocumentModule());
            host.Plugins.Add(new DocumentsModule());
            host.Plugins.Add(new PreviewModule());
            host.Plugins.Add(new ResourceModule());
            host.Plugins.Add(new FinanceAdministrationModule());
            host.Plugins.Add(new DashboardModule());
            host.Plugins.Add(new PipelineModule());
            host.Plugins.Add(new ConversationModule());
            host.Plugins.Add(new FollowUpModule());
            host.Plugins.Add(new DimensionModule());
            host.Plugins.Add(new ReportModule());
            host.Plugins.Add(new ImportModule());
            host.Plugins.Add(new GeneralExport.Module.ExportModule());
            host.Plugins.Add(new MailModule());
            host.Plugins.Add(new GitModule());
            host.Plugins.Add(new CallaNoModule());
            host.Plugins.Add(new DataboardModule());
            host.Plugins.Add(new DataVisualizationModule());
            host.Plugins.Add(new SageMAS500Module());
            host.Plugins.Add(new Sage50Module());
            host.Plugins.Add(new IntegrationModule());
            host.Plugins.Add(new NavisionModule());
            host.Plugins.Add(new HmrcModule());
            host.Plugins.Add(new WorkBook.DevelopmentTesting.Module.DevelopmentAndTestingModule());

            // validation
            host.Plugins.Add(new ValidationFeature());
            // Forces validation messages into English whatever the server culture, then registers
            // every validator in the assembly that holds that request validator.
            ValidatorOptions.Global.LanguageManager.Culture = new System.Globalization.CultureInfo("en");
            container.RegisterValidators(typeof(TimeEntryDescriptionRequiredVisualizationRequestValidator).Assembly);

            //cancel
            host.Plugins.Add(new CancellableRequestsFeature());

            // A missing or unparsable setting leaves new session cookies on authentication turned
            // off.
            if (!bool.TryParse(applicationSettings.GetOrDefault("GenerateNewSessionCookiesOnAuthentication"), out bool generateNewSessionCookiesOnAuthentication))
            {
                generateNewSessionCookiesOnAuthentication = false;
            }

            // auth
            host.Plugins.Add(new AuthFeature(() => new WorkBookUserSession(),
                new IAuthProvider[]
                {
                    new WBAuthProvider("credentials"),
                    new WBAuthProvider("handshake"),
                    new WBAuthProvider("ldap"),
                    WBSAMLProvider.Configure(container.TryResolve<ISamlExceptionLogger>()),
                    new WBAgentAuthProvider(),
                    new WBReportAuthProvider(),
                    new WBApiKeyAuthProvider()
                    {
                        SessionCacheDuration = TimeSpan.FromMinutes(10)
                    }
                })
            {
                // Authenticate may be called with GET for every request, and any non-empty user
                // name passes the name check.
                AllowGetAuthenticateRequests = req => true,
                DeleteSessionCookiesOnLogout = true,
                HtmlRedirect = "~/..",
                GenerateNewSessionCookiesOnAuthentication = generateNewSessionCookiesOnAuthentication,
                IsValidUsernameFn = username => !string.IsNullOrEmpty(username)
            });

            host.Plugins.Add(new WebhookFeature());

            // Turns on every feature except CSV, HTML and XML, makes JSON the default, and appends
            // a UTF-8 charset to JSON and XML content types; it is built after all plugins so the
            // CORS check sees them.
            HostConfig serviceStackHostConfig = new HostConfig
            {
                EnableFeatures = Feature.All.Remove(Feature.Csv).Remove(Feature.Html).Remove(Feature.Xml),
                StrictMode = false,
                EnableAccessRestrictions = true,

                DefaultContentType = MimeTypes.Json,
                AppendUtf8CharsetOnContentTypes = new HashSet<string> { "JSON", "XML" },
                AddRedirectParamsToQueryString = true,
                AllowJsonpRequests = host.Plugins.Any(x => x.GetType() == typeof(CorsFeature))
            };

            // The X-Powered-By header is removed from every response and cookies are marked secure
            // before the config is applied.
            serviceStackHostConfig.GlobalResponseHeaders.Remove("X-Powered-By");

            serviceStackHostConfig.UseSecureCookies = true;

            host.SetConfig(serviceStackHostConfig);

            RegisterSkatCertificateSource(container, applicationSettings);
        }

        /// <summary>
        /// Builds the Skat certificate loader from the application settings and this class's logger
        /// factory, and registers it as a single instance.
        /// </summary>
        private void RegisterSkatCertificateSource(Container container, IApplicationSettings applicationSettings)
        {
            var skatCertLoader = SkatCertificatesLoaderFactory.Create(applicationSettings, loggerFactory);

            container.Register(skatCertLoader);
        }

        /// <summary>
        /// Called separately from Configure; it resolves the application settings from the
        /// container, so it needs Configure to have registered them.
        /// </summary>
        public void ConfigureBackgroundProcessPlugin()
        {
            IApplicationSettings applicationSettings = host.Container.Resolve<IApplicationSettings>();

            host.Plugins.Add(new BackgroundProcessPlugin(new BackgroundProcessPluginLogic(), applicationSettings));
        }

        /// <summary>
        /// Adds the CSRF token, should-serialize, connection-reuse and download helper response
        /// filters in this order.
        /// </summary>
        private void RegisterResponseFilters()
        {
            host.UseCsrfTokenResponseFilter();
            host.UseShouldSerializeFilter();
            host.UseConnectionReuseFilter();
            host.UseDownloadHelperJsFilter();
        }

        /// <summary>
        /// Adds activity enrichment, seen-user tracking, CSRF token checks and agent report filters
        /// in this order.
        /// </summary>
        private void RegisterRequestFilters()
        {
            host.UseActivityEnricherFilter();
            host.UseSeenUserFilter();
            host.UseCsrfTokenRequestFilter();
            host.UseAgentReportFilter();
        }

        /// <summary>
        /// Adds the components each service call passes through; request statistics are added only
        /// when the host says statistics should be sent.
        /// </summary>
        private void RegisterServiceRunnerComponents()
        {
            host.UseSessionInjector();
            host.UseAccessCheckHandler();
            host.UseSecondaryDbHandler();
            host.UseCustomExceptionHandling();
            host.UseRetryHandler();

            if (host.ShouldSendStatistics())
            {
                host.UseRequestStatistics();
            }
        }

        /// <summary>
        /// Adds exception handlers in a fixed order; error reporting is included only when both the
        /// caller and the database allow it, and the logging handler is added last.
        /// </summary>
        private void RegisterExceptionHandlers()
        {
            host.UseWorkBookMessageExceptionHandler();
            host.UseSqlServerExceptionHandler();
            host.UseResponseContentTypeHandler();
            host.UseHttpErrorHandler();
            host.UseAuthorizationHandler();
            host.UseBackgroundQueueErrorHandler();

            if (doErrorReporting && errorReportSysVar == (int)ErrorReporting.Activate)
            {
                host.UseErrorReporting();
            }
            host.UseLoggingHandler();
        }

        /// <summary>
        /// Does the shutdown work, then tells the runtime no finalizer call is needed.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Logs, then stops and disposes the message service and disposes the event sink, each only
        /// when the host can resolve it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            ILogger logger = loggerFactory.CreateLogger<WorkBookRestServiceBase>();
            logger.LogInformation("Disposing");

            IMessageService messageService = host.TryResolve<IMessageService>();
            if (messageService != null)
            {
                logger.LogInformation("Stopping MQ Service");
                messageService.Stop();
                messageService.Dispose();
            }

            IEventSink eventSink = host.TryResolve<IEventSink>();
            if (eventSink != null)
            {
                eventSink.Dispose();
            }
        }

        /// <summary>
        /// Builds a pipeline over the host's registered service runner components for this request
        /// type; when no ServiceRunnerComponentsFactory is registered it returns null.
        /// </summary>
        public IServiceRunner<TRequest>? CreateServiceRunner<TRequest>(ActionContext actionContext)
        {
            ServiceRunnerComponentsFactory? serviceRunnerComponentsFactory = host.Container.TryResolve<ServiceRunnerComponentsFactory>();

            if (serviceRunnerComponentsFactory != null)
            {
                return new ServiceRunnerPipeline<TRequest>(host, actionContext, serviceRunnerComponentsFactory);
            }

            return null;
        }

        /// <summary>
        /// Does nothing unless an IRedisClientsManager resolves; otherwise it prefixes the Redis
        /// server-event keys, adds a named Redis cache client and starts Redis server events.
        /// </summary>
        private void setupRedisCache(Container container, string redisPrefix)
        {
            if (container.TryResolve<IRedisClientsManager>() == null)
            {
                // no redis client resolver registered: skip setup
                return;
            }

            // These index names are static, so each call prepends the prefix again; with prefix
            // Acme_ a key Sub becomes Acme_Sub, and a second call would make it Acme_Acme_Sub.
            RedisServerEvents.RedisIndex.ActiveSubscriptionsSet = redisPrefix + RedisServerEvents.RedisIndex.ActiveSubscriptionsSet;
            RedisServerEvents.RedisIndex.Subscription = redisPrefix + RedisServerEvents.RedisIndex.Subscription;
            RedisServerEvents.RedisIndex.ChannelSet = redisPrefix + RedisServerEvents.RedisIndex.ChannelSet;
            RedisServerEvents.RedisIndex.UserIdSet = redisPrefix + RedisServerEvents.RedisIndex.UserIdSet;
            RedisServerEvents.RedisIndex.SessionSet = redisPrefix + RedisServerEvents.RedisIndex.SessionSet;
            RedisServerEvents.RedisIndex.UserNameSet = redisPrefix + RedisServerEvents.RedisIndex.UserNameSet;

            // Registered under the name RedisCacheClient, so the unnamed ICacheClient registration
            // is left as it is.
            container.Register<ICacheClient>("RedisCacheClient", c => c.Resolve<IRedisClientsManager>().GetCacheClient().WithPrefix(redisPrefix));

            container.Register<IServerEvents>(c => new RedisServerEvents(c.Resolve<IRedisClientsManager>()));
            // Resolving and starting here makes server events run on Redis from startup on.
            container.Resolve<IServerEvents>().Start();
        }

        /// <summary>
        /// Uses the setting if it is not blank, otherwise the database name from the connection
        /// string, trims it and ends it with one underscore: a blank setting with database Acme
        /// gives Acme_, and a setting of app_ stays app_.
        /// </summary>
        private static string GetRedisPrefix(string prefixSetting, string connectionString)
        {
            string prefix = string.IsNullOrWhiteSpace(prefixSetting)
                ? new SqlConnectionStringBuilder(connectionString).InitialCatalog
                : prefixSetting;

            prefix = prefix.Trim();

            return prefix.EndsWith("_")
                ? prefix
                : prefix + "_";
        }

        /// <summary>
        /// Gets the connection from the caller's locator, then stamps it with the request's user id
        /// through SetSessionContextUserId before returning it.
        /// </summary>
        public IDbConnection GetDbConnection(IRequest req, Func<IRequest, IDbConnection> connectionLocator)
        {
            var db = connectionLocator(req);

            db.SetSessionContextUserId(req);

            return db;
        }
    }
}
