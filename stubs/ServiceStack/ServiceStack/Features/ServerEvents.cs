// Stand-in for ServiceStack's server events (no registry serves ServiceStack): IServerEvents,
// IEventSubscription, MemoryServerEvents and ServerEventsFeature, which serves the
// text/event-stream at /event-stream with /event-heartbeat and /event-unregister.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Text;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>One client connected to the event stream.</summary>
    public interface IEventSubscription : IDisposable
    {
        DateTime CreatedAt { get; }

        DateTime LastPulseAt { get; set; }

        string[] Channels { get; }

        string UserId { get; }

        string UserName { get; }

        string DisplayName { get; }

        string SessionId { get; }

        string SubscriptionId { get; }

        string UserAddress { get; set; }

        bool IsAuthenticated { get; }

        bool IsClosed { get; }

        Dictionary<string, string> Meta { get; }

        /// <summary>Sends one event ("selector message") to the client.</summary>
        void Publish(string selector, string message);

        void Pulse();

        void Unsubscribe();
    }

    public interface IServerEvents : IDisposable
    {
        void NotifyAll(string selector, object message);

        void NotifyChannel(string channel, string selector, object message);

        void NotifySubscription(string subscriptionId, string selector, object message, string channel = null);

        void NotifyUserId(string userId, string selector, object message, string channel = null);

        void NotifyUserName(string userName, string selector, object message, string channel = null);

        void NotifySession(string sessionId, string selector, object message, string channel = null);

        IEventSubscription GetSubscription(string id);

        List<IEventSubscription> GetSubscriptionsByUserId(string userId);

        void Register(IEventSubscription subscription, Dictionary<string, string> connectArgs = null);

        void UnRegister(string subscriptionId);

        long GetNextSequence(string sequenceId);

        int RemoveExpiredSubscriptions();

        /// <summary>Counters: TotalConnections, TotalUnsubscriptions, NotificationsSent, ActiveSubscriptions.</summary>
        Dictionary<string, string> GetStats();

        void Start();

        void Stop();

        void Reset();
    }

    /// <summary>A subscription whose events wait in memory until the stream writes them.</summary>
    public class EventSubscription : IEventSubscription
    {
        private readonly Channel<string> frames = Channel.CreateUnbounded<string>();
        private readonly Action<EventSubscription> onUnsubscribe;
        private long sequence;
        private int closed;

        public EventSubscription(string[] channels, IAuthSession session, Action<EventSubscription> onUnsubscribe)
        {
            SubscriptionId = Guid.NewGuid().ToString("N");
            Channels = channels ?? new[] { "*" };
            CreatedAt = LastPulseAt = DateTime.UtcNow;
            IsAuthenticated = session?.IsAuthenticated == true;
            UserId = session?.UserAuthId;
            UserName = session?.UserAuthName ?? session?.UserName;
            DisplayName = session?.DisplayName ?? UserName;
            SessionId = session?.Id;
            Meta = new Dictionary<string, string>();
            this.onUnsubscribe = onUnsubscribe;
        }

        public DateTime CreatedAt { get; }

        public DateTime LastPulseAt { get; set; }

        public string[] Channels { get; }

        public string UserId { get; }

        public string UserName { get; }

        public string DisplayName { get; }

        public string SessionId { get; }

        public string SubscriptionId { get; }

        public string UserAddress { get; set; }

        public bool IsAuthenticated { get; }

        public bool IsClosed => closed == 1;

        public Dictionary<string, string> Meta { get; }

        internal ChannelReader<string> Frames => frames.Reader;

        public void Publish(string selector, string message)
        {
            if (IsClosed)
                return;
            var id = Interlocked.Increment(ref sequence);
            var data = string.IsNullOrEmpty(message) ? selector : selector + " " + message;
            var frame = new StringBuilder().Append("id: ").Append(id).Append('\n');
            foreach (var line in data.Replace("\r\n", "\n").Split('\n'))
                frame.Append("data: ").Append(line).Append('\n');
            frames.Writer.TryWrite(frame.Append('\n').ToString());
        }

        public void Pulse() => LastPulseAt = DateTime.UtcNow;

        public void Unsubscribe()
        {
            if (Interlocked.Exchange(ref closed, 1) == 1)
                return;
            frames.Writer.TryComplete();
            onUnsubscribe?.Invoke(this);
        }

        public void Dispose() => Unsubscribe();
    }

    /// <summary>The server events of this process: subscriptions in memory.</summary>
    public class MemoryServerEvents : IServerEvents
    {
        private readonly ConcurrentDictionary<string, IEventSubscription> subscriptions = new ConcurrentDictionary<string, IEventSubscription>();
        private readonly ConcurrentDictionary<string, long> sequences = new ConcurrentDictionary<string, long>();
        private long lastHouseKeepingTicks = DateTime.UtcNow.Ticks;
        private int started;
        private long totalConnections;
        private long totalUnsubscriptions;
        private long notificationsSent;

        public TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(30);

        public TimeSpan HouseKeepingInterval { get; set; } = TimeSpan.FromSeconds(5);

        public bool NotifyChannelOfSubscriptions { get; set; } = true;

        public bool IsStarted => started == 1;

        public Action<IEventSubscription> OnUnsubscribe { get; set; }

        /// <summary>Drops expired subscriptions when the housekeeping interval has passed since the last time.</summary>
        private void HouseKeepingIfDue()
        {
            var now = DateTime.UtcNow.Ticks;
            var last = Interlocked.Read(ref lastHouseKeepingTicks);
            if (now - last < HouseKeepingInterval.Ticks)
                return;
            if (Interlocked.CompareExchange(ref lastHouseKeepingTicks, now, last) == last)
                RemoveExpiredSubscriptions();
        }

        private void Notify(IEnumerable<IEventSubscription> targets, string selector, object message, string channel)
        {
            HouseKeepingIfDue();
            var json = message == null ? null : message as string ?? JsonSerializer.SerializeToString(message);
            var fullSelector = channel != null && !selector.Contains("@") ? selector + "@" + channel : selector;
            foreach (var subscription in targets)
            {
                if (subscription.IsClosed)
                    continue;
                if (channel != null && !subscription.Channels.Contains(channel) && !subscription.Channels.Contains("*"))
                    continue;
                subscription.Publish(fullSelector, json);
                Interlocked.Increment(ref notificationsSent);
            }
        }

        public void NotifyAll(string selector, object message) => Notify(subscriptions.Values, selector, message, null);

        public void NotifyChannel(string channel, string selector, object message) => Notify(subscriptions.Values, selector, message, channel);

        public void NotifySubscription(string subscriptionId, string selector, object message, string channel = null) =>
            Notify(subscriptions.Values.Where(s => s.SubscriptionId == subscriptionId), selector, message, channel);

        public void NotifyUserId(string userId, string selector, object message, string channel = null) =>
            Notify(subscriptions.Values.Where(s => s.UserId == userId), selector, message, channel);

        public void NotifyUserName(string userName, string selector, object message, string channel = null) =>
            Notify(subscriptions.Values.Where(s => s.UserName == userName), selector, message, channel);

        public void NotifySession(string sessionId, string selector, object message, string channel = null) =>
            Notify(subscriptions.Values.Where(s => s.SessionId == sessionId), selector, message, channel);

        public IEventSubscription GetSubscription(string id) => id != null && subscriptions.TryGetValue(id, out var s) ? s : null;

        public List<IEventSubscription> GetSubscriptionsByUserId(string userId) => subscriptions.Values.Where(s => s.UserId == userId).ToList();

        public void Register(IEventSubscription subscription, Dictionary<string, string> connectArgs = null)
        {
            HouseKeepingIfDue();
            subscriptions[subscription.SubscriptionId] = subscription;
            Interlocked.Increment(ref totalConnections);
            if (NotifyChannelOfSubscriptions)
            {
                foreach (var channel in subscription.Channels)
                    NotifyChannel(channel, "cmd.onJoin", new { userId = subscription.UserId, displayName = subscription.DisplayName, channels = string.Join(",", subscription.Channels) });
            }
        }

        public void UnRegister(string subscriptionId)
        {
            if (subscriptionId == null || !subscriptions.TryRemove(subscriptionId, out var subscription))
                return;
            Interlocked.Increment(ref totalUnsubscriptions);
            subscription.Unsubscribe();
            OnUnsubscribe?.Invoke(subscription);
            if (NotifyChannelOfSubscriptions)
            {
                foreach (var channel in subscription.Channels)
                    NotifyChannel(channel, "cmd.onLeave", new { userId = subscription.UserId, displayName = subscription.DisplayName });
            }
        }

        public long GetNextSequence(string sequenceId) => sequences.AddOrUpdate(sequenceId, 1, (_, value) => value + 1);

        /// <summary>Drops the subscriptions whose last heartbeat is older than the idle timeout.</summary>
        public int RemoveExpiredSubscriptions()
        {
            var limit = DateTime.UtcNow - IdleTimeout;
            var expired = subscriptions.Values.Where(s => s.LastPulseAt < limit).Select(s => s.SubscriptionId).ToList();
            foreach (var id in expired)
                UnRegister(id);
            return expired.Count;
        }

        public Dictionary<string, string> GetStats() => new Dictionary<string, string>
        {
            ["TotalConnections"] = Interlocked.Read(ref totalConnections).ToString(),
            ["TotalUnsubscriptions"] = Interlocked.Read(ref totalUnsubscriptions).ToString(),
            ["NotificationsSent"] = Interlocked.Read(ref notificationsSent).ToString(),
            ["ActiveSubscriptions"] = subscriptions.Count.ToString(),
        };

        /// <summary>Housekeeping runs as events are sent and subscribers come (no timer of its own).</summary>
        public void Start() => Interlocked.Exchange(ref started, 1);

        public void Stop() => Interlocked.Exchange(ref started, 0);

        public void Reset()
        {
            foreach (var id in subscriptions.Keys.ToList())
                UnRegister(id);
        }

        public void Dispose()
        {
            Stop();
            Reset();
        }
    }

    /// <summary>Serves the event stream of the registered IServerEvents (a MemoryServerEvents when none is).</summary>
    public class ServerEventsFeature : IPlugin
    {
        public string StreamPath { get; set; } = "/event-stream";

        public string HeartbeatPath { get; set; } = "/event-heartbeat";

        public string UnRegisterPath { get; set; } = "/event-unregister";

        public TimeSpan HeartbeatInterval { get; set; } = TimeSpan.FromSeconds(10);

        public TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(30);

        public TimeSpan HouseKeepingInterval { get; set; } = TimeSpan.FromSeconds(5);

        public bool LimitToAuthenticatedUsers { get; set; }

        public bool NotifyChannelOfSubscriptions { get; set; } = true;

        /// <summary>When set, a heartbeat or unregister from another address than the subscriber's is refused.</summary>
        public bool ValidateUserAddress { get; set; } = true;

        public Action<IRequest> OnHeartbeatInit { get; set; }

        public Action<IEventSubscription, IRequest> OnCreated { get; set; }

        public Action<IEventSubscription> OnSubscribe { get; set; }

        public Action<IEventSubscription> OnUnsubscribe { get; set; }

        public void Register(IAppHost appHost)
        {
            if (appHost.TryResolve<IServerEvents>() == null)
            {
                appHost.Container.Register<IServerEvents>(new MemoryServerEvents
                {
                    IdleTimeout = IdleTimeout,
                    HouseKeepingInterval = HouseKeepingInterval,
                    NotifyChannelOfSubscriptions = NotifyChannelOfSubscriptions,
                    OnUnsubscribe = s => OnUnsubscribe?.Invoke(s),
                });
            }
            appHost.Container.Register(this);
            appHost.RegisterService(typeof(ServerEventsService));
            // In this stub the stream, heartbeat and unregister paths are ordinary service routes.
            // ServiceStack serves the stream and heartbeat through raw HTTP handlers, and it also
            // has a subscribers path that this stub does not register.
            appHost.Routes.Add(typeof(ServerEventsStream), StreamPath, "GET");
            appHost.Routes.Add(typeof(ServerEventsHeartbeat), HeartbeatPath, "GET,POST");
            appHost.Routes.Add(typeof(ServerEventsUnRegister), UnRegisterPath, "GET,POST");
            appHost.AfterInitCallbacks.Add(host => host.TryResolve<IServerEvents>()?.Start());
            appHost.OnDisposeCallbacks.Add(host => host.TryResolve<IServerEvents>()?.Stop());
        }
    }

    [DataContract]
    public class ServerEventsStream : IReturn<object>
    {
        [DataMember(Order = 1)]
        public string Channels { get; set; }
    }

    [DataContract]
    public class ServerEventsHeartbeat : IReturnVoid
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
    }

    [DataContract]
    public class ServerEventsUnRegister : IReturnVoid
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
    }

    public class ServerEventsService : Service
    {
        public async Task<object> Any(ServerEventsStream request)
        {
            var feature = Resolve<ServerEventsFeature>();
            var serverEvents = Resolve<IServerEvents>();
            var session = await Request.GetSessionAsync().ConfigureAwait(false);
            if (feature.LimitToAuthenticatedUsers && session?.IsAuthenticated != true)
                throw HttpError.Unauthorized(ErrorMessages.NotAuthenticated);

            var channels = string.IsNullOrEmpty(request.Channels)
                ? new[] { "*" }
                : request.Channels.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToArray();
            var subscription = new EventSubscription(channels, session, s => serverEvents.UnRegister(s.SubscriptionId))
            {
                UserAddress = Request.RemoteIp ?? Request.UserHostAddress,
            };
            feature.OnCreated?.Invoke(subscription, Request);

            var baseUrl = Request.GetBaseUrl().TrimEnd('/');
            var connect = new Dictionary<string, object>
            {
                ["id"] = subscription.SubscriptionId,
                ["unRegisterUrl"] = baseUrl + feature.UnRegisterPath + "?id=" + subscription.SubscriptionId,
                ["heartbeatUrl"] = baseUrl + feature.HeartbeatPath + "?id=" + subscription.SubscriptionId,
                ["heartbeatIntervalMs"] = (long)feature.HeartbeatInterval.TotalMilliseconds,
                ["idleTimeoutMs"] = (long)feature.IdleTimeout.TotalMilliseconds,
                ["userId"] = subscription.UserId,
                ["displayName"] = subscription.DisplayName,
                ["channels"] = string.Join(",", channels),
                ["isAuthenticated"] = subscription.IsAuthenticated,
            };
            subscription.Publish("cmd.onConnect", JsonSerializer.SerializeToString(connect));
            serverEvents.Register(subscription);
            feature.OnSubscribe?.Invoke(subscription);
            return new EventStreamWriter(subscription, serverEvents);
        }

        public object Any(ServerEventsHeartbeat request)
        {
            var feature = Resolve<ServerEventsFeature>();
            var subscription = Resolve<IServerEvents>().GetSubscription(request.Id)
                ?? throw HttpError.NotFound("Subscription '" + request.Id + "' does not exist.");
            AssertUserAddress(feature, subscription);
            feature.OnHeartbeatInit?.Invoke(Request);
            subscription.Pulse();
            return null;
        }

        public object Any(ServerEventsUnRegister request)
        {
            var feature = Resolve<ServerEventsFeature>();
            var serverEvents = Resolve<IServerEvents>();
            var subscription = serverEvents.GetSubscription(request.Id)
                ?? throw HttpError.NotFound("Subscription '" + request.Id + "' does not exist.");
            AssertUserAddress(feature, subscription);
            serverEvents.UnRegister(subscription.SubscriptionId);
            return null;
        }

        private void AssertUserAddress(ServerEventsFeature feature, IEventSubscription subscription)
        {
            if (feature.ValidateUserAddress && subscription.UserAddress != null
                && subscription.UserAddress != (Request.RemoteIp ?? Request.UserHostAddress))
                throw HttpError.Forbidden("Invalid User Address");
        }
    }

    /// <summary>Writes a subscription's events to the open response until the client goes or the subscription ends.</summary>
    public class EventStreamWriter : IStreamWriterAsync, IHasOptions
    {
        private readonly EventSubscription subscription;
        private readonly IServerEvents serverEvents;

        public EventStreamWriter(EventSubscription subscription, IServerEvents serverEvents)
        {
            this.subscription = subscription;
            this.serverEvents = serverEvents;
        }

        public IDictionary<string, string> Options { get; } = new Dictionary<string, string>
        {
            ["Content-Type"] = "text/event-stream; charset=UTF-8",
            ["Cache-Control"] = "no-cache, no-store, must-revalidate",
            ["X-Accel-Buffering"] = "no",
        };

        public async Task WriteToAsync(Stream responseStream, CancellationToken token = default)
        {
            try
            {
                while (await subscription.Frames.WaitToReadAsync(token).ConfigureAwait(false))
                {
                    while (subscription.Frames.TryRead(out var frame))
                    {
                        var bytes = Encoding.UTF8.GetBytes(frame);
                        await responseStream.WriteAsync(bytes, 0, bytes.Length, token).ConfigureAwait(false);
                    }
                    await responseStream.FlushAsync(token).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
                // The client went away.
            }
            catch (IOException)
            {
                // The connection broke.
            }
            finally
            {
                serverEvents.UnRegister(subscription.SubscriptionId);
            }
        }
    }
}
