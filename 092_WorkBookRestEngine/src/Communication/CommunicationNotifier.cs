/*
 * Keeps a per-process table of notification sessions, keyed by WorkBook session id, and delivers
 * channel notifications to them over server-sent events. AddUserToNotificationsAsync fills the
 * table, loading the session's stored channel subscriptions and merging them with any existing
 * entry. RemoveIdleConnections and UserIsInactiveNotifications take entries out, and
 * UpdateUserLastSeen keeps them current. HandleNotificationsAsync asks the querier for a channel's
 * recent subscribers, pushes each data item to those whose stream is in the table, and stores the
 * rest in one batch as not-seen rows. A static semaphore caps how many notifications are handled
 * at once, and a meter records queueing, counts and delays.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Caching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Webhooks;
using WorkBook.Shared.DataAccess.Communication;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Communication
{
    /// <summary>
    /// Sends notifications to the signed-in sessions over server-sent events (written from its callers: the composition
    /// root registers it and adds a session on each event-stream subscription, the notification sink hands it the
    /// notifications a request raises, the communication service subscribes sessions to channels and sends the
    /// waiting ones, the background service reports who was seen). Sessions whose event stream is on this instance get
    /// a notification at once; for the other subscribers it is stored (SessionNotifications), and the instance that
    /// holds their stream sends it when it next checks for waiting notifications.
    /// </summary>
    public class CommunicationNotifier : ICommunicationNotifier
    {
        /// <summary>A session not seen for this long gets no notifications sent or stored for it.</summary>
        private static readonly TimeSpan IdleTimeout = TimeSpan.FromMinutes(10);

        /// <summary>How long a notification waits for a free sender before it is dropped.</summary>
        private static readonly TimeSpan QueueTimeout = TimeSpan.FromSeconds(30);

        private static readonly NotificationMeter Meter = new NotificationMeter();

        // One list of the sessions connected to this instance, keyed by the WorkBook session id.
        private static readonly ConcurrentDictionary<string, NotificationUser> NotificationUsers = new ConcurrentDictionary<string, NotificationUser>();

        /// <summary>
        /// Caps concurrent HandleNotificationsAsync calls at twice the processor count; for
        /// example, 8 processors allow 16 notifications in flight while the rest wait.
        /// </summary>
        private static readonly SemaphoreSlim Senders = new SemaphoreSlim(Environment.ProcessorCount * 2);

        /// <summary>
        /// Hands the shared session table and the sender semaphore to the meter once per process,
        /// so its instruments can read them.
        /// </summary>
        static CommunicationNotifier()
        {
            Meter.CreateUserListInstrument(NotificationUsers);
            Meter.CreateSemaphoreInstrument(Senders);
        }

        private readonly ICommunicationNotifierQuerier querier;
        private readonly ILogger<CommunicationNotifier> logger;

        public CommunicationNotifier(ICommunicationNotifierQuerier querier, ILoggerFactory loggerFactory)
        {
            this.querier = querier ?? throw new ArgumentNullException(nameof(querier));
            logger = loggerFactory.CreateLogger<CommunicationNotifier>();
        }

        /// <summary>
        /// Resolved on every access and possibly null, so each caller reaches it through a
        /// null-conditional call.
        /// </summary>
        private static IServerEvents ServerEvents => HostContext.TryResolve<IServerEvents>();

        public IWebhooks Webhooks => HostContext.TryResolve<IWebhooks>();

        /// <summary>The system notifications that stand in the cache (see CommunicationService), for the system channel.</summary>
        public NotificationMessageDTO systemNotification
        {
            get
            {
                ICacheClient cache = HostContext.TryResolve<ICacheClient>();
                // Every cache key starting with the SystemNotification URN prefix is read. Keys
                // whose value reads null are dropped, and without a cache the list is empty.
                string prefix = IdUtils.CreateUrn<SystemNotification>("");
                List<SystemNotification> notifications = cache == null
                    ? new List<SystemNotification>()
                    : cache.GetKeysStartingWith(prefix).Select(cache.Get<SystemNotification>).Where(x => x != null).ToList();

                return new NotificationMessageDTO { Channel = NotificationChannel.System.ToString(), Data = notifications };
            }
        }

        public Task<NotificationUser> AddUserToNotificationsAsync(string sessionId, int userid, int workbookSessionId)
        {
            return AddUserToNotificationsAsync(new NotificationUser
            {
                UserId = userid,
                SessionId = sessionId,
                WorkBookSessionId = workbookSessionId,
                LastSeen = DateTime.UtcNow
            });
        }

        public async Task<NotificationUser> AddUserToNotificationsAsync(NotificationUser user)
        {
            // The channels the session subscribed to are kept in the database, so a new event stream (or another
            // instance) takes them over.
            foreach (SessionNotificationSubscriptionsDTO subscription in await querier.SubscribedChannelsAsync(user.WorkBookSessionId))
            {
                // TryAdd ignores a channel name that is already present, so duplicate subscription
                // rows add nothing.
                user.Channels.TryAdd(subscription.ChannelName, true);
            }

            // On a repeat add for the same session, the new entry replaces the old one but
            // inherits all of its channels. When the new entry has no SubscriptionId, it also
            // keeps the old SessionId and SubscriptionId, so an add without a stream does not cut
            // off an open one.
            return NotificationUsers.AddOrUpdate(user.WorkBookSessionId.ToString(), user, (_, existing) =>
            {
                foreach (string channel in existing.Channels.Keys)
                {
                    user.Channels.TryAdd(channel, true);
                }

                if (string.IsNullOrEmpty(user.SubscriptionId))
                {
                    user.SessionId = existing.SessionId;
                    user.SubscriptionId = existing.SubscriptionId;
                }

                return user;
            });
        }

        /// <summary>
        /// Includes sessions with no event stream on this instance.
        /// </summary>
        public int[] GetAllNotificationSessions()
        {
            return NotificationUsers.Values.Select(x => x.WorkBookSessionId).ToArray();
        }

        public IReadOnlyDictionary<int, NotificationUser> GetInstanceActiveNotificationSessionsUsers()
        {
            // Only sessions with an open stream count. Table keys are unique per
            // WorkBookSessionId, so ToDictionary meets no duplicate key.
            return NotificationUsers.Values
                .Where(x => !string.IsNullOrEmpty(x.SubscriptionId))
                .ToDictionary(x => x.WorkBookSessionId);
        }

        public NotificationUser GetUserNotification(int workbookSessionId, int userid)
        {
            // The lookup uses the session id alone; the user id plays no part.
            return NotificationUsers.TryGetValue(workbookSessionId.ToString(), out NotificationUser user) ? user : null;
        }

        public async Task HandleNotificationsAsync(Notification notification)
        {
            // This label tags the meter's records: "users" when the notification names user ids,
            // otherwise "channel".
            string target = notification.UserIds == null ? "channel" : "users";

            // Waits at most 30 seconds for a sender. The queueing delay since ScheduledAt is
            // recorded whether or not a sender was obtained, and a timed-out notification is
            // logged and dropped.
            bool handled = await Senders.WaitAsync(QueueTimeout);
            Meter.RecordNotificationQueueingDelay(DateTime.UtcNow - notification.ScheduledAt, handled);

            if (!handled)
            {
                logger.LogWarning("Notification on channel {channel} dropped: no sender free", notification.Channel);
                return;
            }

            try
            {
                Meter.AddNotificationEmitted(notification.Channel, target);

                // Subscribers not seen within the last ten minutes are excluded by the cutoff
                // passed here.
                List<SessionNotificationSubscriptionsWithResourceIdVisualization> subscribers = await querier.GetNotificationSubscribersAsync(
                    notification.Channel, notification.UserIds, DateTime.UtcNow - IdleTimeout);
                Meter.RecordNotificationSubscriberCount(subscribers.Count, notification.Channel, target);

                List<SessionNotificationsDTO> notSeen = new List<SessionNotificationsDTO>();

                foreach (SessionNotificationSubscriptionsWithResourceIdVisualization subscriber in subscribers)
                {
                    NotificationUser user = GetUserNotification(subscriber.WorkbookSessionId, 0);

                    // Each data item is handled separately. For example, 3 subscribers and 2
                    // items, with one subscriber streaming here, give 2 sends and 4 stored rows.
                    foreach (string data in notification.Data)
                    {
                        if (user != null && !string.IsNullOrEmpty(user.SubscriptionId))
                        {
                            await SendNotificationAsync(new NotificationMessageDTO { Channel = notification.Channel, Data = data }, user);
                        }
                        else
                        {
                            notSeen.Add(new SessionNotificationsDTO
                            {
                                SubscriptionId = subscriber.Id,
                                WorkbookSessionId = subscriber.WorkbookSessionId,
                                ChannelName = notification.Channel,
                                Data = data
                            });
                        }
                    }
                }

                // Not-seen rows are written in a single batch after the loop, and only when there
                // is at least one.
                if (notSeen.Count > 0)
                {
                    await querier.InsertNotSeenNotificationsAsync(notSeen);
                    Meter.RecordNotificationNotSeenInserted(notSeen.Count);
                }
            }
            finally
            {
                // Runs even when the query or a send throws, so the semaphore slot is always
                // returned.
                Senders.Release();
                Meter.RecordNotificationTotalDelay(DateTime.UtcNow - notification.ScheduledAt);
            }
        }

        public void RemoveIdleConnections()
        {
            IServerEvents serverEvents = ServerEvents;
            DateTime idleSince = DateTime.UtcNow - IdleTimeout;

            foreach (KeyValuePair<string, NotificationUser> entry in NotificationUsers)
            {
                NotificationUser user = entry.Value;
                // Without server events, every entry that has a SubscriptionId counts as closed
                // and is removed.
                bool streamClosed = !string.IsNullOrEmpty(user.SubscriptionId) && serverEvents?.GetSubscription(user.SubscriptionId) == null;

                if (streamClosed || user.LastSeen < idleSince)
                {
                    // Removing while enumerating is permitted on a ConcurrentDictionary. An entry
                    // is removed when its stream is gone or it was last seen over ten minutes ago.
                    NotificationUsers.TryRemove(entry.Key, out _);
                }
            }
        }

        public Task SendNotificationAsync(NotificationMessageDTO message, string channel)
        {
            // The server-events channel comes from the parameter, while the message's own Channel
            // is used as the selector.
            ServerEvents?.NotifyChannel(channel, message.Channel, message.Data);
            return Task.CompletedTask;
        }

        public Task SendNotificationAsync(NotificationMessageDTO message, NotificationUser user)
        {
            // A session without an event stream on this instance receives nothing.
            if (string.IsNullOrEmpty(user?.SubscriptionId))
            {
                return Task.CompletedTask;
            }

            ServerEvents?.NotifySubscription(user.SubscriptionId, message.Channel, message.Data, message.Channel);
            return Task.CompletedTask;
        }

        /// <summary>Sends the profiler's message to the sessions on the profiler channel (administrators only subscribe to it).</summary>
        public void SendProfileNotification(dynamic item)
        {
            // Converting to object makes the calls below statically bound instead of dynamic.
            object data = item;

            foreach (NotificationUser user in NotificationUsers.Values.Where(x => x.Channels.ContainsKey(ProfilerChannel)))
            {
                // Both overloads return an already completed task, so each send finishes before
                // the loop moves on.
                SendNotificationAsync(new NotificationMessageDTO { Channel = ProfilerChannel, Data = data }, user);
            }
        }

        private const string ProfilerChannel = "ProfilerNotificationChannel";

        public void UpdateUserLastSeen(int workbookSessionId, int userid)
        {
            NotificationUser user = GetUserNotification(workbookSessionId, userid);

            if (user != null)
            {
                // Has no effect for a session that is not in the table.
                user.LastSeen = DateTime.UtcNow;
            }
        }

        public void UserIsInactiveNotifications(int workbookSessionId, int userid)
        {
            // Channel subscriptions are reloaded from the querier when the session is added again.
            NotificationUsers.TryRemove(workbookSessionId.ToString(), out _);
        }
    }
}
