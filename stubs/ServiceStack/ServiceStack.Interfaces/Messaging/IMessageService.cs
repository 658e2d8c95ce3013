// Stand-in for ServiceStack's ServiceStack.Messaging interfaces and Message<T> (no registry serves
// ServiceStack).
using System;
using System.Collections.Generic;

namespace ServiceStack.Messaging
{
    /// <summary>A message queue service: handlers per message type, run on worker threads.</summary>
    public interface IMessageService : IDisposable
    {
        /// <summary>Registers the handler of T's messages with one worker thread.</summary>
        void RegisterHandler<T>(Func<IMessage<T>, object> processMessageFn);

        /// <summary>Registers the handler of T's messages with the given number of worker threads.</summary>
        void RegisterHandler<T>(Func<IMessage<T>, object> processMessageFn, int noOfThreads);

        void RegisterHandler<T>(Func<IMessage<T>, object> processMessageFn, Action<IMessageHandler, IMessage<T>, Exception> processExceptionEx, int noOfThreads);

        IMessageFactory MessageFactory { get; }

        List<Type> RegisteredTypes { get; }

        IMessageHandlerStats GetStats();

        string GetStatus();

        string GetStatsDescription();

        void Start();

        void Stop();
    }

    public interface IMessageFactory : IMessageQueueClientFactory
    {
        IMessageProducer CreateMessageProducer();
    }

    public interface IMessageQueueClientFactory : IDisposable
    {
        IMessageQueueClient CreateMessageQueueClient();
    }

    /// <summary>Puts messages on the queue of their type.</summary>
    public interface IMessageProducer : IDisposable
    {
        void Publish<T>(T messageBody);

        void Publish<T>(IMessage<T> message);
    }

    public interface IMessageQueueClient : IMessageProducer
    {
        /// <summary>Puts the message on the named queue.</summary>
        void Publish(string queueName, IMessage message);

        /// <summary>Takes the next message of the named queue, or null when there is none.</summary>
        IMessage<T> GetAsync<T>(string queueName);

        void Ack(IMessage message);

        void Nak(IMessage message, bool requeue, Exception ex = null);

        string GetTempQueueName();
    }

    public interface IMessageHandler
    {
        Type MessageType { get; }

        IMessageHandlerStats GetStats();
    }

    public interface IMessageHandlerStats
    {
        string Name { get; }

        int TotalMessagesProcessed { get; }

        int TotalMessagesFailed { get; }

        int TotalRetries { get; }

        int TotalNormalMessagesReceived { get; }

        int TotalPriorityMessagesReceived { get; }

        int TotalOutMessagesReceived { get; }

        DateTime? LastMessageProcessed { get; }

        void Add(IMessageHandlerStats stats);
    }

    public interface IMessage : IHasResponseStatus
    {
        Guid Id { get; }

        DateTime CreatedDate { get; }

        long Priority { get; set; }

        int RetryAttempts { get; set; }

        Guid? ReplyId { get; set; }

        string ReplyTo { get; set; }

        int Options { get; set; }

        string Tag { get; set; }

        Dictionary<string, string> Meta { get; set; }

        object Body { get; set; }
    }

    public interface IMessage<T> : IMessage
    {
        T GetBody();
    }

    public class Message : IMessage
    {
        public Message()
        {
            Id = Guid.NewGuid();
            CreatedDate = DateTime.UtcNow;
        }

        public Guid Id { get; set; }

        public DateTime CreatedDate { get; set; }

        public long Priority { get; set; }

        public int RetryAttempts { get; set; }

        public Guid? ReplyId { get; set; }

        public string ReplyTo { get; set; }

        public int Options { get; set; }

        public ResponseStatus ResponseStatus { get; set; }

        public string Tag { get; set; }

        public Dictionary<string, string> Meta { get; set; }

        public object Body { get; set; }

        /// <summary>A message holding the body, typed by the body's runtime type.</summary>
        public static IMessage Create(object body)
        {
            var messageType = typeof(Message<>).MakeGenericType(body.GetType());
            return (IMessage)Activator.CreateInstance(messageType, body);
        }
    }

    public class Message<T> : Message, IMessage<T>
    {
        public Message()
        {
        }

        public Message(T body)
        {
            Body = body;
        }

        public static IMessage<T> Create(T request) => new Message<T>(request);

        public T GetBody() => (T)Body;
    }

    /// <summary>Names of the queues of a message type.</summary>
    public static class QueueNames<T>
    {
        public static string In => "mq:" + typeof(T).Name + ".inq";

        public static string Priority => "mq:" + typeof(T).Name + ".priorityq";

        public static string Out => "mq:" + typeof(T).Name + ".outq";

        public static string Dlq => "mq:" + typeof(T).Name + ".dlq";
    }
}
