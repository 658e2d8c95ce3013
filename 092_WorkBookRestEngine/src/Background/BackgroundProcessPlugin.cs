/*
 * Plugs background work into the ServiceStack host across its start-up stages. Register scans the
 * WorkBook assemblies and registers BackgroundService with that type map. It also adds a converter
 * that swaps supported request DTOs for long-running requests. BeforePluginsLoaded registers the
 * service and the periodic tasks module. AfterInit attaches the message handlers and then starts
 * the message service.
 */
using ServiceStack;
using ServiceStack.Host;
using ServiceStack.Messaging;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.Requests.Background;

// ReSharper disable once CheckNamespace

namespace WorkBook.RestEngine.Background
{
    /// <summary>
    /// Handles RestEngine-related Background Work Logic for <see cref="BackgroundQueueBase"/>s
    /// </summary>
    public class BackgroundProcessPlugin : IPlugin, IPreInitPlugin, IAfterInitAppHost
    {
        private readonly IBackgroundProcessPluginLogic _backgroundProcessLogic;
        /// <summary>
        /// Thread count for the worker-notification handler; it stays 0 if the setting is missing
        /// or unparsable.
        /// </summary>
        private int MaxBackgroundWorkers;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundProcessPlugin"/> class.
        /// </summary>
        public BackgroundProcessPlugin(IBackgroundProcessPluginLogic backgroundLogic, IApplicationSettings appSettings)
        {
            _backgroundProcessLogic = backgroundLogic ?? throw new ArgumentNullException(nameof(backgroundLogic));
            int.TryParse(appSettings.Get(ApplicationSettingsNameEnum.MaxBackgroundWorkers), out MaxBackgroundWorkers);
        }

        #region Implementation of IPlugin

        public void Register(IAppHost appHost)
        {
            var supportedTypes = BackgroundProcessLogic.GetSupportedTypesFromNameSpace("WorkBook");

            // ReuseScope.None builds a new service on each resolve, and every instance shares the
            // one type map scanned here.
            appHost.GetContainer()
                .Register(x => new BackgroundService(supportedTypes))
                .ReusedWithin(Funq.ReuseScope.None);

            appHost.RequestConverters.Add(BackgroundRequestConverter);
        }

        public void BeforePluginsLoaded(IAppHost appHost)
        {
            appHost.RegisterService<BackgroundService>();
            appHost.Plugins.Add(new PeriodicBackgroundTasksModule());
        }

        public void AfterInit(IAppHost appHost)
        {
            // An IMessageService must already be registered, because TryResolve returns null
            // otherwise and the next call then throws.
            var mqsrv = appHost.TryResolve<IMessageService>();

            mqsrv.RegisterHandler<BackgroundWorkerNotification>(
                x => LongRunningBackgroundProcess(x, appHost),
                MaxBackgroundWorkers);

            // Both queue request types share one processing method, each with three handler
            // threads.
            mqsrv.RegisterHandler<WorkBookService.CreateMessageQueueRequest>(x => BackgroundWorkProcess(x, appHost), 3);

            mqsrv.RegisterHandler<BackgroundQueueRequest>(x => BackgroundWorkProcess(x, appHost), 3);

            mqsrv.Start();
        }

        #endregion

        /// <summary>
        /// The returned DTO replaces the incoming one for the rest of the pipeline; unsupported
        /// DTOs pass through unchanged.
        /// </summary>
        private Task<object> BackgroundRequestConverter(IRequest req, object requestDTO)
        {
            var requestType = requestDTO.GetType();

            if (_backgroundProcessLogic.IsSupportedType(requestType, requestDTO))
            {
                requestDTO = _backgroundProcessLogic.PopulateLongRunningRequest(requestType, requestType.Name, req.Verb, requestDTO);
            }

            return Task.FromResult(requestDTO);
        }

        /// <summary>
        /// Executes the inner request carried by the queued message, not the message itself, under
        /// the request context built by the logic class.
        /// </summary>
        private object BackgroundWorkProcess<T>(IMessage<T> message, IAppHost host) where T : BackgroundQueueBase
        {
            var request = (BackgroundQueueBase)message.GetBody();
            var req = _backgroundProcessLogic.BackgroundWorkerProcessNewRequest(request);

            return ((ServiceStackHost)host).ExecuteMessage(new Message<object>(request.Request), req);
        }

        /// <summary>
        /// Executes the notification message itself, using a request that the logic class builds
        /// with access checks skipped.
        /// </summary>
        private object LongRunningBackgroundProcess(IMessage<BackgroundWorkerNotification> message, IAppHost host)
        {
            var req = _backgroundProcessLogic.CreateBasicRequestWithAccessSkip(message.GetBody());

            return ((ServiceStackHost)host).ExecuteMessage(message, req);
        }
    }
}
