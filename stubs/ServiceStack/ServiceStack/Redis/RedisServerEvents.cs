// Stand-in for ServiceStack's RedisServerEvents (no registry serves ServiceStack): server events
// shared by several instances through a Redis server (StackExchange.Redis): each instance keeps its
// own connections, indexes them in Redis sets and relays notifications over a Redis channel.
using System;
using System.Collections.Generic;
using ServiceStack.Redis;
using ServiceStack.Text;
using StackExchange.Redis;

namespace ServiceStack
{
    public class RedisServerEvents : IServerEvents
    {
        /// <summary>Keys of the Redis sets that index the subscriptions (prefixable per database).</summary>
        public static class RedisIndex
        {
            public static string ActiveSubscriptionsSet = "sse:activesubscriptions";
            public static string Subscription = "sse:id:{0}";
            public static string ChannelSet = "sse:channel:{0}";
            public static string UserIdSet = "sse:userid:{0}";
            public static string UserNameSet = "sse:username:{0}";
            public static string SessionSet = "sse:session:{0}";
        }

        /// <summary>The Redis channel the notifications travel on.</summary>
        public static string Topic = "sse:topic";

        private readonly IRedisClientsManager clientsManager;
        private readonly MemoryServerEvents local;
        private ISubscriber subscriber;

        public RedisServerEvents(IRedisClientsManager clientsManager)
        {
            this.clientsManager = clientsManager ?? throw new ArgumentNullException(nameof(clientsManager));
            local = new MemoryServerEvents();
        }

        public TimeSpan IdleTimeout
        {
            get => local.IdleTimeout;
            set => local.IdleTimeout = value;
        }

        private IDatabase Db => clientsManager.GetConnection().GetDatabase();

        private sealed class Notification
        {
            public string Target { get; set; }

            public string Key { get; set; }

            public string Selector { get; set; }

            public string Message { get; set; }

            public string Channel { get; set; }
        }

        private void Publish(string target, string key, string selector, object message, string channel)
        {
            var notification = new Notification
            {
                Target = target,
                Key = key,
                Selector = selector,
                Message = message == null ? null : message as string ?? JsonSerializer.SerializeToString(message),
                Channel = channel,
            };
            clientsManager.GetConnection().GetSubscriber().Publish(RedisChannel.Literal(Topic), JsonSerializer.SerializeToString(notification));
        }

        private void Deliver(string json)
        {
            var n = JsonSerializer.DeserializeFromString<Notification>(json);
            switch (n.Target)
            {
                case "all":
                    local.NotifyAll(n.Selector, n.Message);
                    break;
                case "channel":
                    local.NotifyChannel(n.Key, n.Selector, n.Message);
                    break;
                case "subscription":
                    local.NotifySubscription(n.Key, n.Selector, n.Message, n.Channel);
                    break;
                case "userid":
                    local.NotifyUserId(n.Key, n.Selector, n.Message, n.Channel);
                    break;
                case "username":
                    local.NotifyUserName(n.Key, n.Selector, n.Message, n.Channel);
                    break;
                case "session":
                    local.NotifySession(n.Key, n.Selector, n.Message, n.Channel);
                    break;
            }
        }

        public void NotifyAll(string selector, object message) => Publish("all", null, selector, message, null);

        public void NotifyChannel(string channel, string selector, object message) => Publish("channel", channel, selector, message, channel);

        public void NotifySubscription(string subscriptionId, string selector, object message, string channel = null) =>
            Publish("subscription", subscriptionId, selector, message, channel);

        public void NotifyUserId(string userId, string selector, object message, string channel = null) => Publish("userid", userId, selector, message, channel);

        public void NotifyUserName(string userName, string selector, object message, string channel = null) => Publish("username", userName, selector, message, channel);

        public void NotifySession(string sessionId, string selector, object message, string channel = null) => Publish("session", sessionId, selector, message, channel);

        public IEventSubscription GetSubscription(string id) => local.GetSubscription(id);

        public List<IEventSubscription> GetSubscriptionsByUserId(string userId) => local.GetSubscriptionsByUserId(userId);

        public void Register(IEventSubscription subscription, Dictionary<string, string> connectArgs = null)
        {
            local.Register(subscription, connectArgs);
            var db = Db;
            var id = subscription.SubscriptionId;
            db.SetAdd(RedisIndex.ActiveSubscriptionsSet, id);
            db.StringSet(string.Format(RedisIndex.Subscription, id), JsonSerializer.SerializeToString(new
            {
                subscription.SubscriptionId,
                subscription.UserId,
                subscription.UserName,
                subscription.DisplayName,
                subscription.SessionId,
                Channels = string.Join(",", subscription.Channels),
                subscription.CreatedAt,
            }));
            foreach (var channel in subscription.Channels)
                db.SetAdd(string.Format(RedisIndex.ChannelSet, channel), id);
            if (subscription.UserId != null)
                db.SetAdd(string.Format(RedisIndex.UserIdSet, subscription.UserId), id);
            if (subscription.UserName != null)
                db.SetAdd(string.Format(RedisIndex.UserNameSet, subscription.UserName), id);
            if (subscription.SessionId != null)
                db.SetAdd(string.Format(RedisIndex.SessionSet, subscription.SessionId), id);
        }

        public void UnRegister(string subscriptionId)
        {
            var subscription = local.GetSubscription(subscriptionId);
            local.UnRegister(subscriptionId);
            if (subscription == null)
                return;
            var db = Db;
            db.SetRemove(RedisIndex.ActiveSubscriptionsSet, subscriptionId);
            db.KeyDelete(string.Format(RedisIndex.Subscription, subscriptionId));
            foreach (var channel in subscription.Channels)
                db.SetRemove(string.Format(RedisIndex.ChannelSet, channel), subscriptionId);
            if (subscription.UserId != null)
                db.SetRemove(string.Format(RedisIndex.UserIdSet, subscription.UserId), subscriptionId);
            if (subscription.UserName != null)
                db.SetRemove(string.Format(RedisIndex.UserNameSet, subscription.UserName), subscriptionId);
            if (subscription.SessionId != null)
                db.SetRemove(string.Format(RedisIndex.SessionSet, subscription.SessionId), subscriptionId);
        }

        public long GetNextSequence(string sequenceId) => Db.StringIncrement("sse:seq:" + sequenceId);

        public int RemoveExpiredSubscriptions() => local.RemoveExpiredSubscriptions();

        public Dictionary<string, string> GetStats() => local.GetStats();

        /// <summary>Listens on the Redis channel (connecting to the server now) and starts the local housekeeping.</summary>
        public void Start()
        {
            if (subscriber != null)
                return;
            subscriber = clientsManager.GetConnection().GetSubscriber();
            subscriber.Subscribe(RedisChannel.Literal(Topic), (_, value) => Deliver(value));
            local.Start();
        }

        public void Stop()
        {
            subscriber?.Unsubscribe(RedisChannel.Literal(Topic));
            subscriber = null;
            local.Stop();
        }

        public void Reset() => local.Reset();

        public void Dispose()
        {
            Stop();
            local.Dispose();
        }
    }
}
