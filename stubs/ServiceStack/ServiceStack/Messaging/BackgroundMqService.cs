// Stand-in for ServiceStack's BackgroundMqService: an in-process message queue whose registered
// handlers run on background threads (no registry serves ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.Messaging
{
    /// <summary>
    /// Queues messages in memory, one queue a message type (and named queues for replies); Start
    /// runs each handler's worker threads, which take the messages of its type and run it. A
    /// failing message is retried <see cref="RetryCount"/> times, then put on the type's dead
    /// letter queue. Stop ends the workers; messages still queued wait for the next Start.
    /// </summary>
    public class BackgroundMqService : IMessageService, IMessageFactory
    {
        private readonly object syncLock = new object();
        private readonly Dictionary<Type, HandlerRegistration> handlers = new Dictionary<Type, HandlerRegistration>();
        private readonly ConcurrentDictionary<string, BlockingCollection<IMessage>> queues = new ConcurrentDictionary<string, BlockingCollection<IMessage>>();
        private readonly List<Thread> workers = new List<Thread>();
        private CancellationTokenSource cancellation;
        private int status; // 0 stopped, 1 started, 2 disposed

        public BackgroundMqService()
        {
        }

        /// <summary>How often a failing message is tried again before it goes to the dead letter queue.</summary>
        public int RetryCount { get; set; } = 2;

        /// <summary>Types whose handler responses are published to their .outq (none by default).</summary>
        public string[] PublishResponsesWhitelist { get; set; }

        public Action<Exception> ErrorHandler { get; set; }

        public IMessageFactory MessageFactory => this;

        public List<Type> RegisteredTypes
        {
            get
            {
                lock (syncLock)
                    return handlers.Keys.ToList();
            }
        }

        private sealed class HandlerRegistration : IMessageHandler
        {
            public HandlerRegistration(Type messageType, Func<IMessage, object> handle, Action<IMessage, Exception> onException, int threads)
            {
                MessageType = messageType;
                Handle = handle;
                OnException = onException;
                Threads = Math.Max(1, threads);
                Stats = new MessageHandlerStats(messageType.Name);
            }

            public Type MessageType { get; }

            public Func<IMessage, object> Handle { get; }

            public Action<IMessage, Exception> OnException { get; }

            public int Threads { get; }

            public MessageHandlerStats Stats { get; }

            public IMessageHandlerStats GetStats() => Stats;
        }

        public void RegisterHandler<T>(Func<IMessage<T>, object> processMessageFn) => RegisterHandler(processMessageFn, null, 1);

        public void RegisterHandler<T>(Func<IMessage<T>, object> processMessageFn, int noOfThreads) => RegisterHandler(processMessageFn, null, noOfThreads);

        public void RegisterHandler<T>(Func<IMessage<T>, object> processMessageFn, Action<IMessageHandler, IMessage<T>, Exception> processExceptionEx, int noOfThreads)
        {
            if (processMessageFn == null)
                throw new ArgumentNullException(nameof(processMessageFn));
            lock (syncLock)
            {
                if (handlers.ContainsKey(typeof(T)))
                    throw new ArgumentException("Message handler has already been registered for type: " + typeof(T).Name);

                HandlerRegistration registration = null;
                registration = new HandlerRegistration(
                    typeof(T),
                    message => processMessageFn(ToTyped<T>(message)),
                    processExceptionEx == null ? null : (message, ex) => processExceptionEx(registration, ToTyped<T>(message), ex),
                    noOfThreads);
                handlers[typeof(T)] = registration;

                if (status == 1)
                    StartWorkers(registration, cancellation.Token);
            }
        }

        private static IMessage<T> ToTyped<T>(IMessage message)
        {
            if (message is IMessage<T> typed)
                return typed;
            return new Message<T>((T)message.Body)
            {
                Id = message.Id,
                CreatedDate = message.CreatedDate,
                Priority = message.Priority,
                RetryAttempts = message.RetryAttempts,
                ReplyId = message.ReplyId,
                ReplyTo = message.ReplyTo,
                Options = message.Options,
                Tag = message.Tag,
                Meta = message.Meta,
            };
        }

        private BlockingCollection<IMessage> GetQueue(string queueName) =>
            queues.GetOrAdd(queueName, _ => new BlockingCollection<IMessage>(new ConcurrentQueue<IMessage>()));

        private static string InQueueName(Type type) => "mq:" + type.Name + ".inq";

        private static string OutQueueName(Type type) => "mq:" + type.Name + ".outq";

        private static string DlqName(Type type) => "mq:" + type.Name + ".dlq";

        /// <summary>Puts the message on the in-queue of its body's type.</summary>
        internal void Enqueue(IMessage message)
        {
            if (status == 2)
                throw new ObjectDisposedException(nameof(BackgroundMqService));
            if (message?.Body == null)
                throw new ArgumentNullException(nameof(message));
            GetQueue(InQueueName(message.Body.GetType())).Add(message);
        }

        internal void Enqueue(string queueName, IMessage message)
        {
            if (status == 2)
                throw new ObjectDisposedException(nameof(BackgroundMqService));
            GetQueue(queueName).Add(message);
        }

        internal IMessage TryTake(string queueName) =>
            queues.TryGetValue(queueName, out var queue) && queue.TryTake(out var message) ? message : null;

        public void Start()
        {
            lock (syncLock)
            {
                if (status == 2)
                    throw new ObjectDisposedException(nameof(BackgroundMqService));
                if (status == 1)
                    return;
                status = 1;
                cancellation = new CancellationTokenSource();
                foreach (var registration in handlers.Values)
                    StartWorkers(registration, cancellation.Token);
            }
        }

        private void StartWorkers(HandlerRegistration registration, CancellationToken token)
        {
            var queue = GetQueue(InQueueName(registration.MessageType));
            for (var i = 0; i < registration.Threads; i++)
            {
                var worker = new Thread(() => RunWorker(registration, queue, token))
                {
                    IsBackground = true,
                    Name = $"{nameof(BackgroundMqService)} {registration.MessageType.Name} #{i + 1}",
                };
                workers.Add(worker);
                worker.Start();
            }
        }

        private void RunWorker(HandlerRegistration registration, BlockingCollection<IMessage> queue, CancellationToken token)
        {
            try
            {
                foreach (var message in queue.GetConsumingEnumerable(token))
                    Process(registration, message);
            }
            catch (OperationCanceledException)
            {
                // Stopped.
            }
            catch (ObjectDisposedException)
            {
                // Disposed.
            }
        }

        private void Process(HandlerRegistration registration, IMessage message)
        {
            try
            {
                var response = registration.Handle(message);
                registration.Stats.MessageProcessed();
                PublishResponse(message, response);
            }
            catch (Exception ex)
            {
                try
                {
                    registration.OnException?.Invoke(message, ex);
                }
                catch (Exception handlerEx)
                {
                    ErrorHandler?.Invoke(handlerEx);
                }

                if (message.RetryAttempts < RetryCount)
                {
                    message.RetryAttempts++;
                    registration.Stats.MessageRetried();
                    GetQueue(InQueueName(registration.MessageType)).Add(message);
                }
                else
                {
                    registration.Stats.MessageFailed();
                    message.ResponseStatus = new ResponseStatus(ex.GetType().Name, ex.Message);
                    GetQueue(DlqName(registration.MessageType)).Add(message);
                    ErrorHandler?.Invoke(ex);
                }
            }
        }

        private void PublishResponse(IMessage request, object response)
        {
            if (response == null)
                return;
            var responseMessage = Message.Create(response);
            responseMessage.ReplyId = request.Id;
            if (!string.IsNullOrEmpty(request.ReplyTo))
            {
                GetQueue(request.ReplyTo).Add(responseMessage);
                return;
            }
            var responseType = response.GetType();
            // With a null whitelist, ServiceStack's MQ servers publish all responses; this stub
            // then publishes none, and only a response whose type name is listed reaches that
            // type's .outq.
            if (PublishResponsesWhitelist != null && PublishResponsesWhitelist.Contains(responseType.Name))
                GetQueue(OutQueueName(responseType)).Add(responseMessage);
        }

        public void Stop()
        {
            List<Thread> stopping;
            lock (syncLock)
            {
                if (status != 1)
                    return;
                status = 0;
                cancellation.Cancel();
                stopping = workers.ToList();
                workers.Clear();
            }
            foreach (var worker in stopping)
            {
                if (worker != Thread.CurrentThread)
                    worker.Join(TimeSpan.FromSeconds(10));
            }
            cancellation.Dispose();
            cancellation = null;
        }

        public IMessageHandlerStats GetStats()
        {
            lock (syncLock)
            {
                var total = new MessageHandlerStats("All Handlers");
                foreach (var registration in handlers.Values)
                    total.Add(registration.Stats);
                return total;
            }
        }

        public string GetStatus() => status switch
        {
            1 => "Started",
            2 => "Disposed",
            _ => "Stopped",
        };

        public string GetStatsDescription()
        {
            var sb = new StringBuilder();
            sb.AppendLine("#MQ SERVER STATS:");
            sb.AppendLine("===============");
            sb.AppendLine("Current Status: " + GetStatus());
            sb.AppendLine("Listening On: " + string.Join(", ", RegisteredTypes.Select(InQueueName)));
            sb.AppendLine("===============");
            lock (syncLock)
            {
                foreach (var registration in handlers.Values)
                {
                    sb.AppendLine(registration.Stats.ToString());
                    sb.AppendLine("---------------");
                }
            }
            return sb.ToString();
        }

        public IMessageQueueClient CreateMessageQueueClient() => new BackgroundMqClient(this);

        public IMessageProducer CreateMessageProducer() => new BackgroundMqClient(this);

        public void Dispose()
        {
            Stop();
            lock (syncLock)
            {
                status = 2;
                foreach (var queue in queues.Values)
                    queue.Dispose();
                queues.Clear();
            }
        }
    }

    /// <summary>Publishes to and reads from a <see cref="BackgroundMqService"/>.</summary>
    public class BackgroundMqClient : IMessageQueueClient
    {
        private readonly BackgroundMqService mqService;

        public BackgroundMqClient(BackgroundMqService mqService)
        {
            this.mqService = mqService ?? throw new ArgumentNullException(nameof(mqService));
        }

        public void Publish<T>(T messageBody)
        {
            if (messageBody is IMessage message)
                mqService.Enqueue(message);
            else
                mqService.Enqueue(Message.Create(messageBody));
        }

        public void Publish<T>(IMessage<T> message) => mqService.Enqueue(message);

        public void Publish(string queueName, IMessage message) => mqService.Enqueue(queueName, message);

        public IMessage<T> GetAsync<T>(string queueName)
        {
            var message = mqService.TryTake(queueName);
            if (message == null)
                return null;
            return message as IMessage<T> ?? new Message<T>((T)message.Body) { Id = message.Id, ReplyId = message.ReplyId, ReplyTo = message.ReplyTo };
        }

        public void Ack(IMessage message)
        {
        }

        public void Nak(IMessage message, bool requeue, Exception ex = null)
        {
            // When requeue is false, the message is simply dropped here, whereas ServiceStack's
            // queue clients publish it to its type's dead letter queue.
            if (requeue)
                mqService.Enqueue(message);
        }

        public string GetTempQueueName() => "mq:tmp:" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
        }
    }

    /// <summary>Counts of one handler's messages.</summary>
    public class MessageHandlerStats : IMessageHandlerStats
    {
        private int processed;
        private int failed;
        private int retries;
        private long lastProcessedTicks;

        public MessageHandlerStats(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public int TotalMessagesProcessed => processed;

        public int TotalMessagesFailed => failed;

        public int TotalRetries => retries;

        public int TotalNormalMessagesReceived => processed + failed;

        /// <summary>
        /// Always 0 in this stub, which reads no priority queue; ServiceStack's handlers count
        /// messages taken from a type's priority queue here.
        /// </summary>
        public int TotalPriorityMessagesReceived => 0;

        public int TotalOutMessagesReceived => 0;

        public DateTime? LastMessageProcessed => lastProcessedTicks == 0 ? (DateTime?)null : new DateTime(Interlocked.Read(ref lastProcessedTicks), DateTimeKind.Utc);

        internal void MessageProcessed()
        {
            Interlocked.Increment(ref processed);
            Interlocked.Exchange(ref lastProcessedTicks, DateTime.UtcNow.Ticks);
        }

        internal void MessageFailed() => Interlocked.Increment(ref failed);

        internal void MessageRetried() => Interlocked.Increment(ref retries);

        public void Add(IMessageHandlerStats stats)
        {
            Interlocked.Add(ref processed, stats.TotalMessagesProcessed);
            Interlocked.Add(ref failed, stats.TotalMessagesFailed);
            Interlocked.Add(ref retries, stats.TotalRetries);
            if (stats.LastMessageProcessed is DateTime last && last.Ticks > Interlocked.Read(ref lastProcessedTicks))
                Interlocked.Exchange(ref lastProcessedTicks, last.Ticks);
        }

        public override string ToString() =>
            $"STATS for {Name}:\n  TotalNormalMessagesReceived: {TotalNormalMessagesReceived}\n  TotalMessagesProcessed: {TotalMessagesProcessed}\n  TotalRetries: {TotalRetries}\n  TotalMessagesFailed: {TotalMessagesFailed}\n  LastMessageProcessed: {LastMessageProcessed?.ToString("u") ?? ""}";
    }
}
