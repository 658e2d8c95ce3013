/*
 * The abstract base that service handlers inherit, exposing database access, transactions,
 * in-process request resolution, notifications, translated messages, system and user settings, and
 * access checks. Most public members forward to one collaborator field, and the class implements
 * those collaborators' interfaces itself, so a handler can be passed wherever one of them is
 * expected. The collaborators either come in through the full constructor or are built by the
 * parameterless constructor around the running request. In that path one database connector is
 * handed to most of them, so they share its connection and any open transaction. Dispose releases
 * the resolver, the notifier and the connector before the base service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.Configuration;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Background;
// using WorkBook.RestEngine.CustomFields; (namespace held by no part)
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.ServiceTools;
// using WorkBook.RestEngine.Session; (namespace held by no part)
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Cache;
using WorkBook.RestEngine.Shared.Configuration;
// using WorkBook.RestEngine.WorkBookEvents.Services; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.Interface;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.Configuration.Version60; (namespace held by no part)
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
// using WorkBook.RestEngine.SelfServiceSessionManagement; (namespace held by no part)
// using WorkBook.RestEngine.WorkBookEvents.Services.RequestExecutors; (namespace held by no part)
using WorkBook.RestEngine.Authentication.AuthenticationSpoof;
// using WorkBook.RestEngine.ServiceTools.HeaderProviders; (namespace held by no part)
// using WorkBook.RestEngine.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Exceptions.Messages; (namespace held by no part)

namespace WorkBook.RestEngine
{
    /// <summary>
    /// Each interface listed here is satisfied by forwarding members below. A handler's own code
    /// reaches the same behaviour through the protected fields.
    /// </summary>
    public abstract class WorkBookService : Service,
        PelreTiaService,
        IDbConnector,
        IMessageProvider,
        INotifier,
        PelreTiaResolver,
        IBackgroundWorkerCreator,
        IConnectionReuser,
        IRunInProcessExecutor,
        IConfigurationFromDbGetter,
        IConfigurationInDbSetter,
        IAuthenticationSpoofer,
        IAccessToPageAuthorizer,
        ISettingsAccessChecker,
        IEmployeeSettingsAccessChecker
    {
        /// <summary>
        /// Backing field for DiskCache. It stays null until the first read. If TryResolve returns
        /// null, nothing is cached, so every later read tries to resolve again.
        /// </summary>
        private IDiskCacheClient diskCache;
        /// <summary>
        /// Every Db, PrimaryDb and SecondaryDb read, every transaction and every post-commit action
        /// goes through this connector. In the parameterless path it is also passed to the message
        /// querier, configuration accessor, voucher validator, page authorizer, company queriers,
        /// background worker creator and connection reuser.
        /// </summary>
        protected readonly IDbConnector _dbConnector;

        protected readonly IMessageProvider _messageProvider;
        protected readonly INotifier _notifier;

        protected readonly PelreTiaResolver _workbookResolver;

        /// <summary>
        /// In the parameterless path this is the same Notifier object as _notifier. Channels
        /// suppressed through the forwarding members are therefore what the resolver, which
        /// receives this accessor, sees.
        /// </summary>
        protected readonly ISuppressedChannelsAccessor _suppressedChannelsAccessor;
        protected readonly IBackgroundWorkerCreator _backgroundWorkerCreator;
        protected readonly IConnectionReuser _connectionReuser;
        protected readonly IRunInProcessExecutor _runInProcessExecutor;

        protected readonly IConfigurationFromDbGetter _configurationFromDb;
        protected readonly IConfigurationInDbSetter _configurationInDbSetter;
        protected readonly IVoucherSequenceValidator _voucherSequenceValidator;
        protected readonly PelreTiaUserSessionProvider _userSessionProvider;
        protected readonly IAuthenticationSpoofer _authenticationSpoofer;
        protected readonly IAccessToPageAuthorizer _accessToPageAuthorizer;
        /// <summary>
        /// In the parameterless path this is set only when an IMessageService resolves; otherwise
        /// it stays null.
        /// </summary>
        protected readonly IMessagePublisher _messagePublisher;
        protected readonly IApplicationSettings _applicationSettings;
        protected readonly ISettingsAccessChecker _settingsAccessChecker;
        protected readonly IEmployeeSettingsAccessChecker _employeeSettingsAccessChecker;
        protected readonly IDbEnvironment _databaseEnvironment;
        protected readonly IEnvironmentSettings _environmentSettings;


        /// <summary>
        /// True only when the "AzureKey" setting exists and is non-empty. A missing key and an
        /// empty value both give false.
        /// </summary>
        public bool ServerRunningAzure => _applicationSettings.TryGet("AzureKey", out string value) && !string.IsNullOrEmpty(value);

        public IPAddress GetIPAddress()
        {
            // The setting decides whether the helper may take the address from the forwarded-for
            // header instead of the connection; the flag is read again on every call.
            bool useXForwardFor = UseXForwardedFor();
            return Shared.Helpers.IPAddressHelper.GetIPAddress(Request, useXForwardFor);
        }

        /// <summary>
        /// A new logger is created from the resolved factory on each call, so callers that log
        /// often should keep the result.
        /// </summary>
        protected ILogger<T> GetLogger<T>() => this.Resolve<ILoggerFactory>().CreateLogger<T>();

        protected bool UseXForwardedFor()
        {
            // True only for a value bool.TryParse accepts as true. For example, "True" or "true"
            // gives true, while "yes", "1", an empty value or a missing key gives false.
            return _applicationSettings.TryGet("UseForwardFor", out string value) &&
                     !string.IsNullOrEmpty(value) &&
                     bool.TryParse(value, out bool output) &&
                     output;
        }

        public override void Dispose()
        {
            // Order of release: the resolver first, then the notifier, then the connector, and the
            // base service last.
            _workbookResolver.Dispose();

            // The notifier is disposed only when the request and its Items exist; otherwise it is
            // left as it is.
            if (Request?.Items != null)
            {
                _notifier.Dispose();
            }
            // Disposed after the resolver and notifier, both of which were built around this
            // connector in the parameterless path.
            _dbConnector.Dispose();
            base.Dispose();
        }

        public void ReuseConnection() => _connectionReuser.ReuseConnection();

        /// <summary>
        /// Reads back a value stored against the current Request by one of the ReuseScope
        /// overloads.
        /// </summary>
        public T GetReused<T>() => ObjectReuser.GetReused<T>(Request);

        protected IDisposable ReuseScope<T>(Func<T> func) => ObjectReuser.Reuse(Request, func);

        protected IDisposable ReuseScope<T>(T value) => ObjectReuser.Reuse(Request, value);

        /// <summary>
        /// The async overload awaits the factory before the value is stored, so the scope exists
        /// only once the task completes.
        /// </summary>
        protected Task<IDisposable> ReuseScope<T>(Func<Task<T>> func) => ObjectReuser.ReuseAsync(Request, func);

        /// <summary>
        /// Uses the static RunInProcessExecutor.InProcessScope on the current Request, not the
        /// _runInProcessExecutor field.
        /// </summary>
        public IDisposable RunInProcessScope() => RunInProcessExecutor.InProcessScope(Request);

        public async Task RunInProcessAsync(Func<Task> action) => await _runInProcessExecutor.RunInProcessAsync(action);

        public async Task<T> RunInProcessAsync<T>(Func<Task<T>> action) => await _runInProcessExecutor.RunInProcessAsync(action);

        /// <summary>
        /// The optional callback is handed through to the resolver together with its list of queued
        /// requests; null leaves the resolver's own handling.
        /// </summary>
        public void ExecuteDelayedResolves(Action<List<CreateMessageQueueRequest>> delayedResolveCustomAction = null) => _workbookResolver.ExecuteDelayedResolves(delayedResolveCustomAction);

        public bool IsInTransaction => _dbConnector.IsInTransaction;

        /// <summary>
        /// The override routes every read of Db to the connector, so base service code that uses Db
        /// shares its connection and transaction.
        /// </summary>
        public override IDbConnection Db => _dbConnector.Db;

        /// <summary>
        /// Declared with new, so code holding this object as a plain Service gets the base members,
        /// not these. The same holds for SecondaryDb.
        /// </summary>
        public new IDbConnection PrimaryDb => _dbConnector.PrimaryDb;

        public new IDbConnection SecondaryDb => _dbConnector.SecondaryDb;

        public virtual IDiskCacheClient DiskCache
        {
            get
            {
                // Resolved lazily on first read and kept once it is non-null.
                return diskCache ?? (diskCache = TryResolve<IDiskCacheClient>());
            }
        }

        protected bool IsProductionDatabase => _databaseEnvironment.IsProduction;

        /// <summary>
        /// True when either the database environment reports IsWbMaster or the build is a debug
        /// build. For example, a release build on a non-master database gives false.
        /// </summary>
        protected bool IsDevelopment => _databaseEnvironment.IsWbMaster || _environmentSettings.IsDebugBuild;

        /// <summary>
        /// A debug build wins over everything. A debug build against a production database still
        /// reports "Development". A release build reports "Demo" for a non-production database and
        /// "Production" otherwise.
        /// </summary>
        protected string SystemStatus
        {
            get
            {
                if (_environmentSettings.IsDebugBuild)
                    return "Development";

                if (!_databaseEnvironment.IsProduction)
                    return "Demo";

                return "Production";
            }
        }

        /// <summary>
        /// Reported from the running assembly's version, not from the database; GetWBVersion reads
        /// that one.
        /// </summary>
        protected string ApiVersion => _environmentSettings.AssemblyVersion.ToString();

        /// <summary>
        /// Stores the given collaborators as they are, with no null checks and nothing built in
        /// their place, so every one of them must be supplied ready to use.
        /// </summary>
        protected WorkBookService(IDbConnector dbConnector,
                                  IMessageProvider messageProvider,
                                  INotifier notifier,
                                  ISuppressedChannelsAccessor suppressedChannelsAccessor,
                                  PelreTiaResolver resolver,
                                  IBackgroundWorkerCreator backgroundWorkerCreator,
                                  IConnectionReuser connectionReuser,
                                  IRunInProcessExecutor runInProcessExecutor,
                                  IConfigurationFromDbGetter configurationFromDb,
                                  IConfigurationInDbSetter configurationInDbSetter,
                                  IVoucherSequenceValidator voucherSequenceValidator,
                                  PelreTiaUserSessionProvider userSessionProvider,
                                  IAuthenticationSpoofer authenticationSpoofer,
                                  IAccessToPageAuthorizer accessToPageAuthorizer,
                                  IMessagePublisher messagePublisher,
                                  ISettingsAccessChecker settingsAccessChecker,
                                  IApplicationSettings applicationSettings,
                                  IEmployeeSettingsAccessChecker employeeSettingsAccessChecker,
                                  IDbEnvironment databaseEnvironment,
                                  IConnectionStringProvider connectionStringProvider,
                                  IEnvironmentSettings environmentSettings)
        {
            _userSessionProvider = userSessionProvider;
            _authenticationSpoofer = authenticationSpoofer;
            _dbConnector = dbConnector;
            _messageProvider = messageProvider;
            _notifier = notifier;
            _workbookResolver = resolver;
            _suppressedChannelsAccessor = suppressedChannelsAccessor;
            _backgroundWorkerCreator = backgroundWorkerCreator;
            _connectionReuser = connectionReuser;
            _runInProcessExecutor = runInProcessExecutor;
            _configurationFromDb = configurationFromDb;
            _configurationInDbSetter = configurationInDbSetter;
            _voucherSequenceValidator = voucherSequenceValidator;
            _accessToPageAuthorizer = accessToPageAuthorizer;
            _messagePublisher = messagePublisher;
            _applicationSettings = applicationSettings;
            _settingsAccessChecker = settingsAccessChecker;
            _employeeSettingsAccessChecker = employeeSettingsAccessChecker;
            _databaseEnvironment = databaseEnvironment;
            _environmentSettings = environmentSettings;
        }

        /// <summary>
        /// Builds every collaborator around the running request. The order matters because each
        /// later object takes earlier ones as arguments.
        /// </summary>
        protected WorkBookService()
        {
            // Resolved first because UseXForwardedFor, ServerRunningAzure and the configuration
            // setter built below all read it.
            _applicationSettings = TryResolve<IApplicationSettings>();

            // One request provider is shared by the executor, connector, spoofer, notifier,
            // background worker creator, resolver and connection reuser, so all of them see the
            // same request.
            RequestProvider requestProvider = new RequestProvider(this);

            _runInProcessExecutor = new RunInProcessExecutor(requestProvider);

            // The lambda reads base.Db, not this.Db. this.Db forwards to this very connector and
            // would loop. Because it is a lambda, the base connection is only touched when the
            // connector asks for it.
            _dbConnector = ConnectionReuser.BuildDbConnector(requestProvider, () => base.Db);

            // The provider receives GetBaseSessionAsync as a delegate, so the session is read only
            // when something asks the provider for it.
            UserSessionProvider userSessionProvider = new UserSessionProvider(GetBaseSessionAsync);

            RequestContextProvider requestContextProvider = new RequestContextProvider(this);

            // The spoofer gets its own context setter over the shared connector, so a spoofed user
            // id is applied on the same connection the handler uses.
            _authenticationSpoofer = new AuthenticationSpoofer(
                          new SignInManagerFactory(this),
                          userSessionProvider,
                          new UserIdSessionContextSetter(_dbConnector),
                          requestProvider);

            _userSessionProvider = userSessionProvider;

            // The message querier is wrapped by the in-memory cache through ApplyTo before the
            // provider sees it, so message lookups go through that cache.
            _messageProvider = new MessageProvider(
                GetInMemoryCache().ApplyTo(
                    (IMessageQuerier)new MessageQuerier(_dbConnector)),
                        _userSessionProvider);

            // The sink factory is optional. When it does not resolve, a null sink is passed to the
            // Notifier.
            var notificationSinkFactory = TryResolve<INotificationSinkFactory>();

            INotificationSink notificationSink = notificationSinkFactory?.CreateNotificationSink(_dbConnector);

            var notifier = new Notifier(requestProvider, _userSessionProvider, notificationSink);
            // A single Notifier fills both roles, so suppression and sending work on one shared
            // channel state.
            _suppressedChannelsAccessor = notifier;
            _notifier = notifier;

            // Built before the resolver and the configuration setter, because both of them take
            // it.
            _backgroundWorkerCreator = new BackgroundWorkerCreator(requestProvider, _userSessionProvider, _dbConnector);

            // The resolver is told the concrete handler's type name, read from this object at run
            // time.
            _workbookResolver = new WorkBookResolver(this.GetType().Name, _backgroundWorkerCreator, requestProvider, _suppressedChannelsAccessor, requestContextProvider);

            _connectionReuser = new ConnectionReuser(_dbConnector, requestProvider);

            // Like the message querier, the configuration accessor is wrapped by the in-memory
            // cache. The getter also takes the message provider, so that provider must already
            // exist.
            _configurationFromDb = new ConfigurationFromDbGetter(GetInMemoryCache().ApplyTo(
                (IConfigurationDbAccessor)new ConfigurationDbAccessor(_dbConnector)),
                _messageProvider);

            // The validator needs the configuration getter, and the configuration setter below
            // needs the validator, which fixes this order.
            _voucherSequenceValidator = new VoucherSequenceValidator(_dbConnector, _messageProvider, _configurationFromDb);

            _configurationInDbSetter = new ConfigurationInDbSetter(_messageProvider, _backgroundWorkerCreator, _runInProcessExecutor, _workbookResolver,
                                                                       _configurationFromDb, _voucherSequenceValidator, _dbConnector, _applicationSettings);

            _accessToPageAuthorizer = new AccessToPageAuthorizer(_dbConnector, _userSessionProvider);

            _settingsAccessChecker = new SettingsAccessChecker(new CompanyQuerier(_dbConnector), new EmployeeCompanyQuerier(_dbConnector), _workbookResolver, _messageProvider, userSessionProvider);

            _employeeSettingsAccessChecker = new EmployeeSettingsAccessChecker(_configurationFromDb, _messageProvider, userSessionProvider, _settingsAccessChecker);

            // Without a resolvable message service, _messagePublisher is left null.
            if (TryResolve<IMessageService>() is not null)
            {
                _messagePublisher = new MessagePublisher(MessageProducer);
            }

            // These two are resolved last. IsProductionDatabase, IsDevelopment, SystemStatus and
            // ApiVersion read them.
            _databaseEnvironment = TryResolve<IDbEnvironment>();

            _environmentSettings = TryResolve<IEnvironmentSettings>();
        }

        /// <summary>
        /// Reads the synchronous session property below, which comes from the session provider,
        /// rather than the base service's session.
        /// </summary>
        public override bool IsAuthenticated => UserSession.IsAuthenticated;

        /// <summary>
        /// Handed to UserSessionProvider as its session source; it reads the ServiceStack session
        /// typed as WorkBookUserSession.
        /// </summary>
        private Task<WorkBookUserSession> GetBaseSessionAsync()
        {
            return SessionAsAsync<WorkBookUserSession>();
        }

        /// <summary>
        /// Builds a typed property getter from a property name. For example, Target Person, TReturn
        /// object and name "Age" give p =&gt; (object)p.Age, boxing the int.
        /// </summary>
        public static Expression<Func<Target, TReturn>> CreateLambdaExpression<Target, TReturn>(string name)
        {
            var param = Expression.Parameter(typeof(Target));
            // Expression.Property throws ArgumentException when Target has no property of that
            // name, so a misspelt name fails here rather than when the lambda runs.
            return Expression.Lambda<Func<Target, TReturn>>(Expression.Convert(Expression.Property(param, name), typeof(TReturn)), param);
        }

        public void CreateBackgroundWork(CreateMessageQueueRequest request)
        {
            _backgroundWorkerCreator.CreateBackgroundWork(request);
        }

        /// <summary>
        /// All four arguments reach the creator unchanged, including a null error type.
        /// </summary>
        public void CreateException(Exception e, CreateTaskErrorType? ErrorType = null, bool OnlyMessageToCurrentUser = true, bool Background = false)
        {
            _backgroundWorkerCreator.CreateException(e, ErrorType, OnlyMessageToCurrentUser, Background);
        }

        /// <summary>
        /// The exception recorded as above, or, with includeOnlyInDev, only where IsDevelopment holds (074's posting
        /// configuration change records its notice so).
        /// </summary>
        public void CreateException(Exception e, bool includeOnlyInDev)
        {
            // With includeOnlyInDev set, the exception is dropped unless IsDevelopment holds. For
            // example, a release build on a non-master database records nothing.
            if (includeOnlyInDev && !IsDevelopment)
                return;
            // Recorded with the defaults of the overload above: no error type, only the current
            // user, and not in the background.
            CreateException(e);
        }

        /// <summary>
        /// Both overloads hand the action to the connector, which owns opening and committing the
        /// transaction.
        /// </summary>
        public async Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action) => await _dbConnector.CreateTransactionAsync(action);

        public async Task CreateTransactionAsync(Func<Task> action) => await _dbConnector.CreateTransactionAsync(action);

        /// <summary>The transaction above, handing its connection to the action (091's profile type merge writes through it).</summary>
        public async Task<TResult> CreateTransactionAsync<TResult>(Func<IDbConnection, Task<TResult>> action) => await _dbConnector.CreateTransactionAsync(() => action(Db));

        /// <summary>
        /// Forwarded to the connector, which knows whether a transaction is open on the shared
        /// connection.
        /// </summary>
        public void ExecuteNowOrAfterTransactionCommits(Action action) => _dbConnector.ExecuteNowOrAfterTransactionCommits(action);

        /// <summary>
        /// The action runs under the identity of userId through the spoofer, on the request and
        /// connection this service shares.
        /// </summary>
        public async Task AuthenticationSpoofAsync(int userId, Func<Task> action) => await _authenticationSpoofer.AuthenticationSpoofAsync(userId, action);

        /// <summary>
        /// All four optional values are forwarded unchanged; null means the caller gave none.
        /// </summary>
        protected async Task ValidateVoucherSequence(string prefix = null, string suffix = null, int? companyId = null, SystemVariableEnum? sysvarId = null)
        {
            await _voucherSequenceValidator.ValidateVoucherSequence(prefix, suffix, companyId, sysvarId);
        }

        /// <summary>
        /// A static wrapper, so callers without an instance can build the patch dictionary through
        /// the extension method.
        /// </summary>
        public static Dictionary<string, string> CreatePatchDictionary(object inputObject, bool ignoreDefaultValues = false) => inputObject.CreatePatchDictionary(ignoreDefaultValues);

        /// <summary>
        /// Each enum value is turned into its name by ToString. The enum and string overloads
        /// therefore act on the same channel names; for example, a value named Jobs becomes "Jobs".
        /// </summary>
        public void SuppressNotificationChannels(List<NotificationChannel> channels) => SuppressNotificationChannels(channels.ConvertAll(e => e.ToString()));

        public void UnSuppressNotificationChannels(List<NotificationChannel> channels) => UnSuppressNotificationChannels(channels.ConvertAll(e => e.ToString()));

        public void SuppressNotificationChannels(List<string> channels) => _notifier.SuppressNotificationChannels(channels);

        public void UnSuppressNotificationChannels(List<string> channels) => _notifier.UnSuppressNotificationChannels(channels);

        public void WhitelistNotifications(params string[] channels) => _notifier.WhitelistNotifications(channels);

        public void UnwhitelistNotification(params string[] channels) => _notifier.UnwhitelistNotification(channels);

        public void BlockAllNotifications() => _notifier.BlockAllNotifications();

        public void UnblockAllNotifications() => _notifier.UnblockAllNotifications();

        /// <summary>
        /// Blocks at once and returns an object whose Dispose calls UnblockAllNotifications, so a
        /// using block restores sending when it ends, even on an exception.
        /// </summary>
        public IDisposable BlockAllNotificationsScope()
        {
            BlockAllNotifications();
            return new DelegatingDisposable(UnblockAllNotifications);
        }

        /// <summary>
        /// Each SendToUser overload forwards unchanged to the notifier, which applies the
        /// suppression, whitelist and block state set through the members above.
        /// </summary>
        public void SendToUser<T>(int userId, BaseNotification<T> notification) => _notifier.SendToUser(userId, notification);

        public void SendToUser<T>(int userId, IReadOnlyCollection<BaseNotification<T>> notifications) => _notifier.SendToUser(userId, notifications);

        public void SendToUser<T>(List<int> userIds, BaseNotification<T> notification) => _notifier.SendToUser(userIds, notification);

        public void SendToUser<T>(List<int> userIds, IReadOnlyCollection<BaseNotification<T>> notifications) => _notifier.SendToUser(userIds, notifications);

        public void SendToUser(int userId, string channel, object data = null) => _notifier.SendToUser(userId, channel, data);

        public void SendToUser(List<int> userIds, string channel, object data = null) => _notifier.SendToUser(userIds, channel, data);

        public void SendToUser(int userId, NotificationChannel channel, object data = null) => _notifier.SendToUser(userId, channel, data);

        public void SendToUser(List<int> userIds, NotificationChannel channel, object data = null) => _notifier.SendToUser(userIds, channel, data);

        /// <summary>
        /// The SendToChannel overloads forward in the same way, addressing a channel rather than
        /// chosen users.
        /// </summary>
        public void SendToChannel<T>(IReadOnlyCollection<BaseNotification<T>> notifications) => _notifier.SendToChannel(notifications);

        public void SendToChannel<T>(BaseNotification<T> notification) => _notifier.SendToChannel(notification);

        public void SendToChannel(NotificationChannel channel, object data) => _notifier.SendToChannel(channel, data);

        public void SendToChannel(string channel, object data) => _notifier.SendToChannel(channel, data);

        /// <summary>
        /// Returns the member names the expression selects, as worked out by WBIds.
        /// </summary>
        public static List<string> GetFieldNames<T>(Expression<Func<T, object>> expression) => WBIds.GetMemberNamesFromExpression(expression);

        /// <summary>
        /// Synchronous access to the session provider's session. IsAuthenticated, GetUserSetting
        /// and the controller overload of CheckAccessToFinance still read it.
        /// </summary>
        [Obsolete("Use GetUserSessionAsync instead")]
        protected internal new WorkBookUserSession UserSession => _userSessionProvider.UserSession;

        public async Task<WorkBookUserSession> GetUserSessionAsync() => await _userSessionProvider.GetUserSessionAsync();

        /// <summary>
        /// Both DelayedResolve overloads default to the Conversation error type when the caller
        /// names none.
        /// </summary>
        public async Task DelayedResolve(IReturnVoid request, string verb, CreateTaskErrorType createTaskErrorType = CreateTaskErrorType.Conversation) => await _workbookResolver.DelayedResolve(request, verb, createTaskErrorType);

        public async Task DelayedResolve<T>(IReturn<T> request, string verb, CreateTaskErrorType createTaskErrorType = CreateTaskErrorType.Conversation) => await _workbookResolver.DelayedResolve(request, verb, createTaskErrorType);

        /// <summary>
        /// ConfigureAwait(false) lets the continuation run without the captured context; the same
        /// holds for the three overloads below.
        /// </summary>
        public async Task ResolveAsync(IReturnVoid request, string verb, string cancelToken = null) => await _workbookResolver.ResolveAsync(request, verb, cancelToken).ConfigureAwait(false);

        public async Task<T> ResolveAsync<T>(IReturn<T> request, string verb, string cancelToken = null) => await _workbookResolver.ResolveAsync(request, verb, cancelToken).ConfigureAwait(false);

        public async Task ResolveAsync(Object request, string verb, string cancelToken = null) => await _workbookResolver.ResolveAsync(request, verb, cancelToken).ConfigureAwait(false);

        public async Task<T> ResolveAsync<T>(Object request, string verb, string cancelToken = null) => await _workbookResolver.ResolveAsync<T>(request, verb, cancelToken).ConfigureAwait(false);

        // ResolveAsync without a verb, as module services call it from inside the service (where PelreTiaResolverExtensions,
        // being extension methods, are not found without a receiver): the verb the in-process gateway picks for the request.
        public Task<T> ResolveAsync<T>(IReturn<T> request) => this.ResolveAsync<T>(request, InProcessServiceGateway.GetVerb(request));

        /// <summary>
        /// The verb is chosen by InProcessServiceGateway.GetVerb from the request object.
        /// </summary>
        public Task ResolveAsync(IReturnVoid request) => this.ResolveAsync(request, InProcessServiceGateway.GetVerb(request));
        // A batch of void requests (074's job price currency reference service), resolved one after another.
        public async Task ResolveAsync(IReturnVoid[] requests)
        {
            // Requests run strictly one after another. An empty array does nothing, and an
            // exception stops the loop, leaving the earlier requests already resolved.
            foreach (var request in requests)
            {
                await this.ResolveAsync(request);
            }
        }

        // A batch of requests whose answers the caller does not read (031's approver update service passes arrays of
        // IReturn<bool> update requests), resolved one after another with the verb the in-process gateway picks.
        public async Task ResolveAsync(object[] requests)
        {
            // Each element gets its own verb from its runtime type, so one array may mix request
            // kinds. A failure stops the remaining elements.
            foreach (var request in requests)
            {
                await this.ResolveAsync(request, InProcessServiceGateway.GetVerb(request));
            }
        }

        /// <summary>
        /// As above, for a single untyped request whose answer is read as T.
        /// </summary>
        public Task<T> ResolveAsync<T>(Object request) => this.ResolveAsync<T>(request, InProcessServiceGateway.GetVerb(request));

        // PatchObject(request.Patch) without a session provider, as 064's PipelineResourceSearchService calls it from inside
        // the service: the patch extension of Patching/PatchDataObjectRequestExtensions with this service's session provider
        // (the patched type is the one the current request DTO returns).
        protected Task<dynamic> PatchObject(Dictionary<string, string> patch, MessageEnum? customMessageId = null) => this.PatchObject(_userSessionProvider, patch, customMessageId);

        // The typed form of the same, as 087's DebtorService pieces call it unqualified (`await PatchObject<ActivityLog>(request.Patch)`):
        // Patching/PatchDataObjectExtensions.PatchObject<T> with this service's session provider.
        protected Task<IPatchDataObject<T>> PatchObject<T>(Dictionary<string, string> patch, MessageEnum? customMessageId = null) where T : new() => this.PatchObject<T>(_userSessionProvider, patch, customMessageId);

        /// <summary>
        /// Message texts come from the provider built over the cached message querier.
        /// </summary>
        public string GetMessage(MessageEnum messageId, params string[] parms) => _messageProvider.GetMessage(messageId, parms);

        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms) => _messageProvider.GetMessage(messageId, LCID, parms);

        /// <summary>
        /// Returns the exception rather than throwing it; callers write throw MessageException(...)
        /// themselves.
        /// </summary>
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms) => _messageProvider.MessageException(id, parms);

        public TranslatedMessage Translate(TranslatableMessage message) => _messageProvider.Translate(message);

        public void Translate(WorkBookMessageException exception) => _messageProvider.Translate(exception);

        /// <summary>
        /// Forwarded to the configuration getter.
        /// </summary>
        public bool EnumValueCheck(WBEnumsEnum id, int value) => _configurationFromDb.EnumValueCheck(id, value);

        /// <summary>
        /// The string form is the generic lookup with TResult set to string.
        /// </summary>
        public string GetSystemVariable(SystemVariableEnum name) => GetSystemVariable<string>(name);

        public TResult GetSystemVariable<TResult>(SystemVariableEnum name) => _configurationFromDb.GetSystemVariable<TResult>(name);

        /// <summary>
        /// Any exception from the lookup or its conversion is swallowed and gives null. A missing
        /// variable and one that fails to convert look the same.
        /// </summary>
        public TResult? GetSystemVariableOrNull<TResult>(SystemVariableEnum name) where TResult : struct
        {
            try
            {
                return _configurationFromDb.GetSystemVariable<TResult>(name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same swallowing as above. On failure, result is default(TResult), for example 0 for int
        /// and null for string, and false is returned.
        /// </summary>
        public bool TryGetSystemVariable<TResult>(SystemVariableEnum name, out TResult result)
        {
            try
            {
                result = _configurationFromDb.GetSystemVariable<TResult>(name);
                return true;
            }
            catch
            {
                result = default;
                return false;
            }
        }

        /// <summary>
        /// The overload without a value is forwarded as is; what it stores is up to the setter.
        /// </summary>
        public async Task SetSystemVariable(SystemVariableEnum id) => await _configurationInDbSetter.SetSystemVariable(id);

        /// <summary>
        /// The value travels as object; the setter deals with its type.
        /// </summary>
        public async Task SetSystemVariable(SystemVariableEnum id, object value) => await _configurationInDbSetter.SetSystemVariable(id, value);

        /// <summary>
        /// Read through the cached configuration getter for the given company.
        /// </summary>
        public T GetCompanyVariable<T>(int companyId, CompanyVariableEnum variable) => _configurationFromDb.GetCompanyVariable<T>(companyId, variable);

        /// <summary>
        /// When UserId is null, the current session's user is used. For example,
        /// GetUserSetting&lt;bool&gt;("x") reads user 17's setting when user 17 is signed in.
        /// </summary>
        public T GetUserSetting<T>(string SettingName, int? UserId = null)
        {
            UserId ??= UserSession.UserId;
            return _configurationFromDb.GetUserSetting<T>(SettingName, UserId);
        }

        /// <summary>
        /// Unlike GetUserSetting, an omitted UserId is passed on as 0 and not replaced by the
        /// session user.
        /// </summary>
        public void SetUserSetting<T>(string SettingName, T Value, int UserId = 0) => _configurationInDbSetter.SetUserSetting(SettingName, Value, UserId);

        /// <summary>
        /// The page and element checks forward to the authorizer built over the shared connector
        /// and the session provider.
        /// </summary>
        public async Task<bool> HasAccessToPage(string pageName) => await _accessToPageAuthorizer.HasAccessToPage(pageName);

        public async Task<bool> HasAccessToPage(int structureId, int accessRoleId) => await _accessToPageAuthorizer.HasAccessToPage(structureId, accessRoleId);

        public async Task<bool> HasAccessToElementOption(string elementOption) => await _accessToPageAuthorizer.HasAccessToElementOption(elementOption);

        /// <summary>
        /// Null input gives null; otherwise the value goes through ServiceStack's JSON serializer,
        /// so the text follows that serializer's date settings.
        /// </summary>
        public static string GetServiceStackTime(DateTime? time)
        {
            if (time is null)
                return null;

            return JsonSerializer.SerializeToString(time.Value, typeof(DateTime));
        }

        /// <summary>
        /// Both static helpers forward every argument unchanged to WBIds.
        /// </summary>
        public static SqlParameter CreateDecimalSqlParameter(string parameterName, decimal? value, ParameterDirection direction = ParameterDirection.Input, Byte precision = 0, Byte scale = 0) => WBIds.CreateDecimalSqlParameter(parameterName, value, direction, precision, scale);

        public static SqlParameter CreateSqlParameter(string parameterName, SqlDbType type, object value = null, ParameterDirection direction = ParameterDirection.Input, Byte precision = 0, Byte scale = 0, int size = 0) => WBIds.CreateSqlParameter(parameterName, type, value, direction, precision, scale, size);

        /// <summary>
        /// The database-side version, unlike ApiVersion, which comes from the assembly.
        /// </summary>
        public Version GetWBVersion() => _configurationFromDb.GetWBVersion();

        public void DelayedEnabled() => _workbookResolver.DelayedEnabled();

        /// <summary>
        /// These two checks return no value, so a denial can reach the caller only as an exception
        /// from the checker.
        /// </summary>
        public async Task CanAssignAccessRolesToEmployee(int userAccountType, int companyId) => await _employeeSettingsAccessChecker.CanAssignAccessRolesToEmployee(userAccountType, companyId);

        public async Task CanCreateEmployeeWithAccessRole(int userAccountType, int? accessRoleId, int companyId) => await _employeeSettingsAccessChecker.CanCreateEmployeeWithAccessRole(userAccountType, accessRoleId, companyId);

        /// <summary>
        /// Whether each CheckAccess overload throws or returns on denial depends on the checker.
        /// </summary>
        public async Task CheckAccess(CompanyEmployeeAccess access) => await _settingsAccessChecker.CheckAccess(access);

        public async Task CheckAccess(IEnumerable<int> companies, CompanyEmployeeAccess access) => await _settingsAccessChecker.CheckAccess(companies, access);

        public async Task CheckAccess(int companyId, CompanyEmployeeAccess access) => await _settingsAccessChecker.CheckAccess(companyId, access);

        /// <summary>
        /// RaiseError chooses between throwing and returning false, as in every access check that
        /// takes it.
        /// </summary>
        public async Task<bool> CheckAccessToJob(int companyId, bool RaiseError = true) => await _settingsAccessChecker.CheckAccessToJob(companyId, RaiseError);

        /// <summary>
        /// Returns the ids of companies with finance access; AllCompanies and Companies are
        /// forwarded unchanged.
        /// </summary>
        public async Task<List<int>> CheckAccessToFinance(bool RaiseError = true, bool AllCompanies = false, IEnumerable<int> Companies = null) => await _settingsAccessChecker.CheckAccessToFinance(RaiseError, AllCompanies, Companies);

        public async Task<bool> CheckAccessToFinance(IEnumerable<int> companyIds, bool RaiseError = true) => await _settingsAccessChecker.CheckAccessToFinance(companyIds, RaiseError);

        public async Task<bool> CheckAccessToFinance(int? companyId, bool RaiseError = true) => await _settingsAccessChecker.CheckAccessToFinance(companyId, RaiseError);

        /// <summary>
        /// Finance access to the company for a handler that demands the Controller role (hasRoleController, as
        /// SecondaryChartOfAccountService's [RequiredRole(RoleEnum.Controller)] handlers pass it): the session must hold
        /// that role as well.
        /// </summary>
        public async Task<bool> CheckAccessToFinance(int? companyId, bool hasRoleController, bool RaiseError = true)
        {
            // The role test runs first. A session without Controller is refused, either by
            // exception or by false, before any company is queried.
            if (hasRoleController && !UserSession.HasRole(WorkBook.Shared.Constants.RoleEnum.Controller))
            {
                if (RaiseError)
                    throw _messageProvider.MessageException(MessageEnum.userAccountTypeNoAccess);
                return false;
            }

            // With the role present, or hasRoleController false, this is the plain company check.
            return await CheckAccessToFinance(companyId, RaiseError);
        }

        /// <summary>
        /// Finance access to the given company; without one, finance access to any company is enough (as
        /// CheckAccessToSettings does for settings).
        /// </summary>
        public async Task<bool> CheckForFinanceAccessInAnyCompanyAsync(int? companyId = null, bool RaiseError = true)
        {
            // With a company, only that company is checked. Without one, the list form decides:
            // for example, finance access in companies 3 and 5 gives a list of two, which counts
            // as access.
            if (companyId != null)
                return await CheckAccessToFinance(companyId, RaiseError);

            // RaiseError is false and AllCompanies is true here, so an empty list comes back
            // instead of an error, and the error below is raised by this method.
            var hasAccess = (await CheckAccessToFinance(false, true)).Count > 0;
            if (RaiseError && !hasAccess)
                throw MessageException(MessageEnum.userAccountTypeNoAccess);
            return hasAccess;
        }

        /// <summary>
        /// Settings checks forward to the same checker used for finance and jobs.
        /// </summary>
        public async Task<bool> CheckAccessToSettings(int? companyId = null, bool RaiseError = true) => await _settingsAccessChecker.CheckAccessToSettings(companyId, RaiseError);

        public async Task<bool> CheckAccessToSettings(IEnumerable<int> companyIds, bool RaiseError = true) => await _settingsAccessChecker.CheckAccessToSettings(companyIds, RaiseError);

        /// <summary>
        /// Returns the ids among companyIds, or among all companies when allCompanies is set, that
        /// allow settings access.
        /// </summary>
        public async Task<List<int>> GetCompanyIdsWithAccessToSettings(IEnumerable<int> companyIds = null, bool allCompanies = false) => await _settingsAccessChecker.GetCompanyIdsWithAccessToSettings(companyIds, allCompanies);

        public MemoryAccessCache GetInMemoryCache()
        {
            // TryResolve may give null. The removal helpers below check for that, and the
            // parameterless constructor passes the result straight into ApplyTo.
            return HostContext.TryResolve<MemoryAccessCache>();
        }

        /// <summary>
        /// Removes the entries the expression selects; when no cache resolves, this silently does
        /// nothing.
        /// </summary>
        protected void RemoveFromInMemoryCache<T>(Expression<Action<T>> expression) where T : class
        {
            var cache = GetInMemoryCache();

            if (cache is null)
                return;

            cache.Remove(expression);
        }

        /// <summary>
        /// Clears every entry for T, with the same silent skip when no cache resolves.
        /// </summary>
        protected void RemoveFromInMemoryCache<T>() where T : class
        {
            var cache = GetInMemoryCache();

            if (cache is null)
                return;

            cache.RemoveAll<T>();
        }

        /// <summary>
        /// No value is given explicitly, so Popup is 0 and each later name is one more. Inserting a
        /// name anywhere but the end shifts the number of every name after it.
        /// </summary>
        public enum CreateTaskErrorType
        {
            Popup,
            Conversation,
            Notification,
            Toast,
            Discrete,
            Silent,
            // Names 059's background queue error handler reads; values of their own.
            ToastWithPopup,
            Unknown,
            // Names 074's job services pass; values of their own.
            ErrorTask,
            Exception,
            Rethrow,
            IgnoreError,
            // The name 048's development tests pass (a message to the user); a value of its own.
            User,
            // Names 009's company logic and 061's company service pass; values of their own.
            CompanyPatchError,
            EmailErrorOnly,
            // The name 061's tag service passes; a value of its own.
            NotAllowed,
            // Names 058's conversation service reports how a mail notification went out (SentToAll, or only as the
            // conversation comment) and how a failed comment is logged; values of their own.
            SentToAll,
            SentAsConversationComment,
            Logging,
            // The name 087's subscription invoicing and 074's dirty-job strategy pass; a value of its own.
            Ignore,
            // The name 091's resource picture service passes (a failed picture job told on the notification channel); a
            // value of its own.
            SendToNotificationChannel,
            // The name 070's job plan logic passes for its queued task briefings and resource copies; a value of its own.
            RestClientError,
            // The name 091's resource patch passes for the contact notification it queues; a value of its own.
            None,
            // The name 087's project posting passes for the background jobs it queues after a booking (their errors
            // are reported by e-mail); a value of its own.
            Email,
            // The name 055's task patch passes for the conversation members it adds in the background; a value of its own.
            DoNotCreate,
            // The name 087's time entry posting passes for its queued follow-up booking runs; a value of its own.
            Complete,
            // The name 074's job create (JobService.Create) passes for its queued job folder generation; a value of its own.
            OnlyMessageToCurrentUserAndUseErrorTemplate,
            // The name 087's journal entry patch passes when it sets a clashing voucher number back; a value of its own.
            Danger,
            // The name 074's posting configuration change (JobService.PatchInternal) passes for the notice it queues to the job's
            // contacts; a value of its own.
            Contacts,
            // The name 055's task resource patch passes for the job close it queues after a task's last booking is done; a
            // value of its own.
            BackgroundTask,
            // The name 091's resource anonymisation passes for the document deletion it queues; a value of its own.
            NoError
        }

        /// <summary>
        /// A plain message payload whose four settable members are all nullable, so unset ones stay
        /// null.
        /// </summary>
        public class DiscreteMessage
        {
            public int? messageId { get; set; }

            public string type { get; set; }

            public string message { get; set; }

            public string title { get; set; }

            /// <summary>
            /// Has no setter and is always true, so every instance marks itself as discrete.
            /// </summary>
            public bool discrete => true;
        }

        /// <summary>
        /// Adds nothing to BackgroundQueueBase. It is the type CreateBackgroundWork accepts and the
        /// list type ExecuteDelayedResolves hands to its callback.
        /// </summary>
        public class CreateMessageQueueRequest : BackgroundQueueBase
        {
        }

        /// <summary>
        /// ServiceStack allows this request only from the local subnet or a message queue, lists it
        /// only on localhost, and requires an authenticated session.
        /// </summary>
        [RestrictAttribute(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibleLocalhostOnly = true)]
        [Authenticate]
        public class CreateInternalException
        {
            /// <summary>
            /// Carries the exception object itself as the request's only member.
            /// </summary>
            public Exception exception { get; set; }
        }
    }
}
