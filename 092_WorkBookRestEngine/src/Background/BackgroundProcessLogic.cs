/*
 * Manages the lifecycle of queued background requests: it stores new queue rows, picks and runs
 * the next item, records its outcome, and removes finished or referenced items. Request types are
 * looked up by simple name in a type map, and each row's stored JSON is rebuilt into a request
 * object. That object is then resolved while impersonating the owning user. ProcessBackgroundQueue
 * drives a run through GetFirstBackgroundQueue, PopulateBackgroundWorkObject and
 * QueueExecutionEnded. User notifications are sent when an item is inserted, started, ended or
 * removed. Two limits come lazily from application settings and are cached in fields.
 */
using System.Reflection;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.RestEngine.Background;
using WorkBook.Shared.ServiceModel.DTO.Background;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Background;

// ReSharper disable once CheckNamespace

namespace WorkBook.RestEngine.Background
{
    /// <summary>
    /// Handles RestEngine-related Background Work Logic for <see cref="BackgroundQueue"/>s
    /// </summary>
    public class BackgroundProcessLogic :IBackgroundProcessLogic
    {
        /// <summary>
        /// Cached setting values, where 0 means not read yet. A setting that is missing, unparsable
        /// or really 0 is therefore read again on every access.
        /// </summary>
        private int _MAXAWAITINGREQUESTS;
        private int _REQUESTPRUSER;

        /// <summary>
        /// Per-user limit passed to the next-item query in GetFirstBackgroundQueue.
        /// </summary>
        public int REQUESTPRUSER
        {
            get
            {
                if (_REQUESTPRUSER == 0)
                {
                    // TryParse writes 0 on failure, which leaves the cache in its unread state.
                    int.TryParse(_applicationSettings.Get(ApplicationSettingsNameEnum.RequestsLimitPrUser), out _REQUESTPRUSER);
                }

                return _REQUESTPRUSER;
            }
        }

        /// <summary>
        /// Ceiling checked by VerifyRunningRequestsLimit.
        /// </summary>
        public int MAXAWAITINGREQUESTS
        {
            get
            {
                if (_MAXAWAITINGREQUESTS == 0)
                {
                    int.TryParse(_applicationSettings.Get(ApplicationSettingsNameEnum.MaxAwaitingRequest), out _MAXAWAITINGREQUESTS);
                }

                return _MAXAWAITINGREQUESTS;
            }
        }

        

        private readonly IBackgroundProcessUpdater _backgroundProcessUpdater;
        private readonly IMessageProvider _messageProvider;
        private readonly INotifier _notifier;
        private readonly PelreTiaResolver _workbookResolver;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IAuthenticationSpoofer _authSpoof;
        private readonly IMessagePublisher _messagePublisher;
        /// <summary>
        /// Maps a request type's simple name to its Type. GetRequestType resolves stored request
        /// names through it, so a name missing here can be neither titled nor rebuilt.
        /// </summary>
        private readonly IDictionary<string, Type> _supportedTypes;
        private readonly IDbConnector _dbConnector;
        private readonly IApplicationSettings _applicationSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundProcessLogic"/> class.
        /// </summary>
        public BackgroundProcessLogic(
            IBackgroundProcessUpdater backgroundProcessUpdater,
            IMessageProvider messageProvider,
            INotifier notifier, 
            PelreTiaResolver resolver, 
            IDateTimeProvider dateTimeProvider,
            IAuthenticationSpoofer authSpoof,
            IMessagePublisher messagePublisher, Dictionary<string, Type> supportedTypes, IDbConnector dbConnector, IApplicationSettings applicationSettings)
        {
            _backgroundProcessUpdater = backgroundProcessUpdater;
            _messageProvider = messageProvider;
            _notifier = notifier;
            _workbookResolver = resolver;
            _dateTimeProvider = dateTimeProvider;
            _authSpoof = authSpoof;
            _messagePublisher = messagePublisher;
            this._supportedTypes = supportedTypes;
            this._dbConnector = dbConnector;
            _applicationSettings = applicationSettings;
        }

        /// <summary>
        /// Throws once the user's awaiting count reaches the limit: with a limit of 10, a count of
        /// 10 already fails. The request argument is not used. If the setting yields 0, every call
        /// throws, even with nothing awaiting.
        /// </summary>
        public async Task VerifyRunningRequestsLimit(int userId, string request)
        {
            var count = await _backgroundProcessUpdater.HasAwaitingRequests(userId);
            if (count >= MAXAWAITINGREQUESTS)
            {
                throw new WorkBookMessageException($"To many awaiting Requests. Maximum allowed is {MAXAWAITINGREQUESTS}");
            }
        }

        /// <summary>
        /// Picks a display title in a fixed order: first a message id from a freshly constructed
        /// instance of the request type, then the ApiAttribute description, then the RouteAttribute
        /// summary. If none is set, it throws. The type needs a public parameterless constructor
        /// for Activator.CreateInstance.
        /// </summary>
        public string SetTitle(string request)
        {
            var type = GetRequestType(request);

            var interfaceObj = (ISupportBackgroundWork)Activator.CreateInstance(type);
            if (interfaceObj.TitleMessageId.HasValue)
            {
                return _messageProvider.GetMessage(interfaceObj.TitleMessageId.Value); 
            }

            var restService =
                type.GetCustomAttribute<ApiAttribute>();

            if (!string.IsNullOrEmpty(restService?.Description))
            {
                return restService.Description;
            }

            var routeAttribute = type.GetCustomAttribute<RouteAttribute>();
            if (!string.IsNullOrEmpty(routeAttribute?.Summary))
            {
                return routeAttribute.Summary;
            }
            
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.NoMessageIdOrRestServiceAttribute));
        }

        /// <summary>
        /// Fills in a missing title and stores a new row with no start time. It then notifies the
        /// owning user on the start channel. Started stays null until ProcessBackgroundQueue stamps
        /// it.
        /// </summary>
        public async Task<BackgroundQueue> InsertBackgroundQueue(CreateLongRunningBackgroundRequest request, int userId)
        {
            if (string.IsNullOrEmpty(request.Title))
            {
                request.Title = SetTitle(request.Request);
            }

            var background = new BackgroundQueue
            {
                Created = _dateTimeProvider.UtcNow,
                Verb = request.Verb,
                Request = request.Request,
                Data = request.Parameters.ToJson(),
                Started = null,
                ResourceId = userId,
                Title = request.Title

            };

            // The insert comes before the notification, so an insert failure propagates and
            // nothing is sent.
            await _backgroundProcessUpdater.InsertBackgroundQueue(background);
            _notifier.SendToUser(background.ResourceId, NotificationChannel.BackgroundProcessStart, background);
            return background;
        }

        /// <summary>
        /// Two steps: the updater picks the id of the next item from the per-user limit and the
        /// optional id. The full row is loaded only if an id came back; otherwise the result is
        /// null.
        /// </summary>
        public async Task<BackgroundQueue> GetFirstBackgroundQueue(Guid? Id)
        {
            var id = await _backgroundProcessUpdater.GetNextBackgroundQueue(REQUESTPRUSER, Id);

            return id.HasValue ? await _backgroundProcessUpdater.GetBackgroundQueue(id.Value) : null;
        }

        /// <summary>
        /// Stamps the end time and passes only the outcome columns to the update. It then tells the
        /// owner the item ended, on both success and failure.
        /// </summary>
        public async Task QueueExecutionEnded(BackgroundQueue bgq)
        {
            bgq.Ended = _dateTimeProvider.UtcNow;
            await _backgroundProcessUpdater.UpdateBackgroundQueue(bgq, "Message", "Failed", "Ended", nameof(bgq.ReferenceType), nameof(bgq.ReferenceId));
            _notifier.SendToUser(bgq.ResourceId, NotificationChannel.BackgroundProcessEnded, bgq);
        }

        /// <summary>
        /// The user is notified with the original request only when the updater reports that a row
        /// was removed.
        /// </summary>
        public async Task<bool> RemoveBackgroundQueue(RemoveFinishedBackgroundQueueRequest request, int userId)
        {
            var removed = await _backgroundProcessUpdater.RemoveFinishedBackgroundRequest(request.Id, userId);
            if (removed)
            {
                _notifier.SendToUser(userId, NotificationChannel.BackgroundProcessRemove, request);
            }
            return removed;
        }

        public async Task RemoveFinishedBackgroundQueueRequest(BackgroundQueueRemove remove, int userId)
        {
            await _backgroundProcessUpdater.RemoveAllFinishedBackgroundQueue(remove, userId);
        }

        private async Task<bool> RemoveAllBackgroundQueueByReference(BackgroundWorkReferenceType referenceType, int referenceId)
        {
            return await _backgroundProcessUpdater.RemoveAllBackgroundQueueByReference(referenceType, referenceId);
        }
        /// <summary>
        /// When anything referencing the employee is removed, a "refresh" message is broadcast on
        /// the removal channel rather than sent to a single user.
        /// </summary>
        public async Task<bool> RemoveAllBackgroundQueueByEmployeeId(int employeeId)
        {
            var result = await RemoveAllBackgroundQueueByReference(BackgroundWorkReferenceType.EmployeeId, employeeId);
            if (result)
            {
                _notifier.SendToChannel(NotificationChannel.BackgroundProcessRemove, "refresh");
            }
            return result;
        }

        /// <summary>
        /// Runs one queued item end to end. Inside a database transaction it fetches the next item,
        /// rebuilds its request object and persists the Started stamp, so picking and marking
        /// commit together. Outside the transaction, the request runs as the item's owner and its
        /// outcome is copied onto the item. The finally block persists and announces the end
        /// whenever an item was obtained.
        /// </summary>
        public async Task ProcessBackgroundQueue(Guid? id)
        {
            BackgroundQueue bgq = null;
            object backgroundRequest = null;
            try
            {
                await _dbConnector.CreateTransactionAsync(async () =>
                {
                    bgq = await GetFirstBackgroundQueue(id);
                    if (bgq is not null)
                    {
                        backgroundRequest = PopulateBackgroundWorkObject(bgq);

                        bgq.Started = _dateTimeProvider.UtcNow;

                        await _backgroundProcessUpdater.UpdateBackgroundQueue(bgq, "Started");
                    }
                });

                // No item is ready, so the method returns quietly; the finally block does nothing
                // because bgq is null.
                if (bgq is null)
                {
                    return;
                }
                    
                _notifier.SendToUser(bgq.ResourceId, NotificationChannel.BackgroundProcessStart, bgq);

                // Runs the request impersonating the owning user. The item's id is used as the
                // cancel token only for cancellable request types.
                await _authSpoof.AuthenticationSpoofAsync(bgq.ResourceId, async () =>
                {
                    var result = await _workbookResolver.ResolveAsync<BackgroundWorkResponse>(backgroundRequest , bgq.Verb, GetCancelToken(bgq.Id, backgroundRequest));
                    // A null response leaves Message and both reference fields null.
                    bgq.Message = result?.Message;
                    bgq.ReferenceType = result?.ReferenceType;
                    bgq.ReferenceId = result?.ReferenceId;
                });
            }
            catch (Exception ex)
            {
                // bgq is set as soon as the item is fetched. A failure while rebuilding the
                // request or saving Started therefore still marks the item failed.
                if (bgq is not null)
                {
                    var message = ex.Message;
                    // For request types that carry an intro fail message, that localized text is
                    // prepended to the exception message, joined by a newline.
                    if (backgroundRequest is ISupportIntroFailMessageBackgroundWork introMessageRequest && introMessageRequest.IntroFailMessage is not null)
                    {
                        message = _messageProvider.GetMessage(introMessageRequest.IntroFailMessage.MessageId, introMessageRequest.IntroFailMessage.Parameters)+"\n"+ex.Message;
                    }

                    bgq.Message = message;
                    bgq.Failed = true;
                }
                else
                {
                    // Any failure before an item was obtained is rethrown as this exception naming
                    // the requested id, and nothing is persisted.
                    throw new NullReferenceException($"Could not find Background item for {id}");
                }
            }
            finally
            {
                if (bgq is not null)
                {
                    await this.QueueExecutionEnded(bgq);
                }
            }
        }

        /// <summary>
        /// Returns the queue id as a string for cancellable request types and null otherwise; o
        /// must not be null.
        /// </summary>
        public string GetCancelToken(Guid Id, object o)
        {
            string CancellationToken = null;

            if (o.GetType().HasInterface(typeof(ISupportCancellableBackgroundWork)))
            {
                CancellationToken = Id.ToString();
            }

            return CancellationToken;
        }

        /// <summary>
        /// Publishes one worker notification per item ready for pickup, capped at count. For
        /// example, 5 ready with a count of 3 publishes 3, 2 ready publishes 2, and a count of 0 or
        /// less publishes none.
        /// </summary>
        public async Task ProcessAwaitingQueue(int count)
        {
            var awating = await _backgroundProcessUpdater.ItemsReadyForPickupCount();

            for (int i = 0; i < Math.Min(awating, count); i++)
            {
                _messagePublisher.PublishMessage(new BackgroundWorkerNotification());
            }
        }

        /// <summary>
        /// Rebuilds the request from the stored JSON. The top-level values create an instance of
        /// the named type. A fresh Data object then replaces whatever was set there and is filled
        /// from those same top-level values, matched by property name.
        /// </summary>
        public object PopulateBackgroundWorkObject(BackgroundQueue bgq)
        {
            var requestType = GetRequestType(bgq.Request);

            var requestValues = JsonObject.Parse(bgq.Data).ToSafePartialObjectDictionary();
            var backgroundRobj = requestValues.FromObjectDictionary(requestType);
            var data = SetRequestData(backgroundRobj, requestType);
            requestValues.PopulateInstance(data);

            return backgroundRobj;
        }

        /// <summary>
        /// Looks up by simple type name only; unknown names throw a WorkBookMessageException rather
        /// than returning null.
        /// </summary>
        public Type GetRequestType(string request)
        {
            var type = _supportedTypes.TryGetValue(request, out var types);
            if (!type)
            {
                throw new WorkBookMessageException($@"Request {request} does not inherit ISupportBackgroundWork or is not found in Shared namespace");
            }
            return types;
        }

        /// <summary>
        /// Works only when both the runtime type and requestType expose a Data property. In that
        /// case a new instance of the property's type is created with its parameterless constructor
        /// and assigned. Otherwise it returns null and leaves the request unchanged.
        /// </summary>
        public object SetRequestData(object backgroundRequest, Type requestType)
        {
            var propertyInfo = backgroundRequest.GetType().GetProperty("Data");

            object data = null;

            if (requestType.GetProperty("Data") != null && propertyInfo != null)
            {
                data = Activator.CreateInstance(propertyInfo.PropertyType);

                backgroundRequest.GetType().GetProperty("Data").SetValue(backgroundRequest, data);
            }
            return data;
        }

        /// <summary>
        /// Scans only assemblies already loaded whose full names start with any given prefix,
        /// ignoring case. It keeps non-interface types assignable to ISupportBackgroundWork. Keys
        /// are simple type names, so two such types with the same name in different namespaces make
        /// ToDictionary throw ArgumentException.
        /// </summary>
        public static Dictionary<string, Type> GetSupportedTypesFromNameSpace(params string[] searchNameSpace)
        {
            var backgroundWorkInterface = typeof(ISupportBackgroundWork);

            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(x => searchNameSpace.Any(y => x.FullName.StartsWith(y, StringComparison.OrdinalIgnoreCase)))
                .SelectMany(x => x.GetTypes())
                .Where(p => backgroundWorkInterface.IsAssignableFrom(p) && !p.IsInterface)
                .ToDictionary(x => x.Name, y => y);

        }
    }
}
