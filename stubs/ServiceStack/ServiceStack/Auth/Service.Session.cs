// Stand-in for ServiceStack's Service base class: Resolve, sessions, messaging (no registry serves ServiceStack).
using System;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Messaging;

namespace ServiceStack
{
    public abstract partial class Service : IAsyncDisposable
    {
        private IMessageProducer messageProducer;

        /// <summary>The registered T; throws when none is registered.</summary>
        public virtual T Resolve<T>()
        {
            var instance = TryResolve<T>();
            if (instance == null)
                throw new Funq.ResolutionException(typeof(T));
            return instance;
        }

        /// <summary>The host's plugin of type T, or null.</summary>
        public virtual T GetPlugin<T>() where T : class, IPlugin => HostContext.GetPlugin<T>();

        /// <summary>The request's session (a new one when none is stored).</summary>
        public virtual IAuthSession GetSession(bool reload = false) => Request.GetSession(reload);

        public virtual Task<IAuthSession> GetSessionAsync(bool reload = false, CancellationToken token = default) =>
            Request.GetSessionAsync(reload, token);

        /// <summary>The session as the app's session type; default when it is of another type.</summary>
        public virtual TUserSession SessionAs<TUserSession>() => Request.SessionAs<TUserSession>();

        public virtual Task<TUserSession> SessionAsAsync<TUserSession>(CancellationToken token = default) =>
            Request.SessionAsAsync<TUserSession>(token);

        public virtual bool IsAuthenticated => GetSession()?.IsAuthenticated == true;

        /// <summary>The host's message producer (from the registered IMessageService).</summary>
        public virtual IMessageProducer MessageProducer =>
            messageProducer ??= TryResolve<IMessageProducer>() ?? TryResolve<IMessageService>()?.MessageFactory.CreateMessageProducer();

        /// <summary>Puts the message on the queue of its type.</summary>
        public virtual void PublishMessage<T>(T message)
        {
            var producer = MessageProducer ?? throw new NullReferenceException("No IMessageFactory was registered, cannot PublishMessage");
            producer.Publish(message);
        }

        public virtual ValueTask DisposeAsync()
        {
            messageProducer?.Dispose();
            messageProducer = null;
            Dispose();
            return default;
        }
    }
}
