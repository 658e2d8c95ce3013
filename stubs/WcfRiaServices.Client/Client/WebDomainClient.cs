// Stand-in for WCF RIA Services' WebDomainClient<TContract> (client side): no registry serves it.
// It talks to the domain service through a real WCF channel of the generated contract (binary message
// encoding over HTTP at "<service>.svc/binary", as the domain service host exposes it). Relative service
// addresses are resolved against the "DomainServiceBaseAddress" application setting (the address the client
// was served from); without a server there the call fails as the WCF channel reports it. The cookies that the site sets
// (the signed-in user's) go with every context's later calls, as the browser that hosted the client sent them.
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel.Channels;

namespace System.ServiceModel.DomainServices.Client
{
    public sealed class WebDomainClient<TContract> : DomainClient
        where TContract : class
    {
        /// <summary>The application setting holding the base address of the domain services.</summary>
        public const string BaseAddressSetting = "DomainServiceBaseAddress";

        private ChannelFactory<TContract> channelFactory;
        private Binding binding;

        public WebDomainClient(Uri serviceUri)
            : this(serviceUri, false)
        {
        }

        public WebDomainClient(Uri serviceUri, bool usesHttps)
        {
            if (serviceUri == null)
                throw new ArgumentNullException(nameof(serviceUri));
            ServiceUri = serviceUri;
            UsesHttps = usesHttps;
        }

        public Uri ServiceUri { get; private set; }

        public bool UsesHttps { get; private set; }

        /// <summary>The WCF channel factory for the service's contract, made on first use.</summary>
        public new ChannelFactory<TContract> ChannelFactory
        {
            get
            {
                if (channelFactory == null)
                    channelFactory = CreateChannelFactory();
                return channelFactory;
            }
        }

        protected override ChannelFactory GetChannelFactory()
        {
            return ChannelFactory;
        }

        private ChannelFactory<TContract> CreateChannelFactory()
        {
            var address = ResolveServiceUri();
            var transport = address.Scheme == Uri.UriSchemeHttps
                ? new HttpsTransportBindingElement { MaxReceivedMessageSize = int.MaxValue, AllowCookies = true }
                : new HttpTransportBindingElement { MaxReceivedMessageSize = int.MaxValue, AllowCookies = true };
            // A factory made anew after a failed call keeps the binding (and the time-outs set on it).
            binding = binding ?? new CustomBinding(new BinaryMessageEncodingBindingElement(), transport);
            var factory = new ChannelFactory<TContract>(binding, new EndpointAddress(new Uri(address.AbsoluteUri.TrimEnd('/') + "/binary")));
            // The change set entries carry their entities as objects: the contract's entity types must be known to its serializer.
            var entityTypes = typeof(TContract).GetMethods()
                .Select(m => m.ReturnType)
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(QueryResult<>))
                .Select(t => t.GetGenericArguments()[0])
                .Concat(EntityTypes ?? Enumerable.Empty<Type>())
                .Distinct().ToList();
            // The site's cookies (the signed-in user's, the session's) go with every context's calls, as a browser sends them.
            var cookies = factory.GetProperty<IHttpCookieContainerManager>();
            if (cookies != null)
                cookies.CookieContainer = SiteCookies.Container;
            foreach (var operation in factory.Endpoint.Contract.Operations)
            {
                foreach (var type in entityTypes)
                    operation.KnownTypes.Add(type);
            }
            // The server's types of the client's names may stand in other namespaces: the answer is read in the client's.
            factory.Endpoint.Behaviors.Add(new WireNamespaces(typeof(TContract), entityTypes));
            return factory;
        }

        private Uri ResolveServiceUri()
        {
            var uri = ServiceUri;
            if (!uri.IsAbsoluteUri)
            {
                var baseAddress = ConfigurationManager.AppSettings[BaseAddressSetting];
                if (string.IsNullOrEmpty(baseAddress))
                    throw new InvalidOperationException(string.Format("The domain service address '{0}' is relative and no '{1}' application setting says where the services are hosted.", uri, BaseAddressSetting));
                uri = new Uri(new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/"), uri);
            }
            if (UsesHttps && uri.Scheme != Uri.UriSchemeHttps)
            {
                var builder = new UriBuilder(uri) { Scheme = Uri.UriSchemeHttps, Port = -1 };
                uri = builder.Uri;
            }
            return uri;
        }

        protected internal override QueryCompletedResult Query(EntityQuery query)
        {
            var result = Call(query.QueryName, query.Parameters);
            if (result == null)
                return new QueryCompletedResult(null, null, -1);
            var queryResult = (QueryResult)result;
            return new QueryCompletedResult(queryResult.GetRootResults().Cast<Entity>(), queryResult.GetIncludedResults().Cast<Entity>(), queryResult.TotalCount);
        }

        protected internal override InvokeCompletedResult Invoke(InvokeArgs invokeArgs)
        {
            return new InvokeCompletedResult(Call(invokeArgs.OperationName, invokeArgs.Parameters));
        }

        protected internal override SubmitCompletedResult Submit(EntityChangeSet changeSet)
        {
            var entries = ChangeSetEntry.From(changeSet);
            var result = Call("SubmitChanges", new Dictionary<string, object> { { "changeSet", entries } });
            var returned = ((IEnumerable<ChangeSetEntry>)result ?? new ChangeSetEntry[0]).ToList();
            foreach (var entry in returned)
                entry.ClientEntity = (Entity)entries.First(e => e.Id == entry.Id).Entity;
            return new SubmitCompletedResult(changeSet, returned);
        }

        /// <summary>Calls Begin/End{operation} of the contract through a channel and hands back the End's result.</summary>
        private object Call(string operationName, IDictionary<string, object> parameters)
        {
            var begin = typeof(TContract).GetMethod("Begin" + operationName);
            var end = typeof(TContract).GetMethod("End" + operationName);
            if (begin == null || end == null)
                throw new DomainOperationException(string.Format("The service contract {0} has no operation '{1}'.", typeof(TContract).Name, operationName), OperationErrorStatus.NotSupported);
            var beginParameters = begin.GetParameters();
            var arguments = new object[beginParameters.Length];
            for (var i = 0; i < beginParameters.Length - 2; i++)
            {
                object value = null;
                if (parameters != null)
                    parameters.TryGetValue(beginParameters[i].Name, out value);
                arguments[i] = value;
            }
            var channel = ChannelFactory.CreateChannel();
            var communicationObject = (ICommunicationObject)channel;
            try
            {
                var asyncResult = (IAsyncResult)begin.Invoke(channel, arguments);
                var value = end.Invoke(channel, new object[] { asyncResult });
                communicationObject.Close();
                return value;
            }
            catch (TargetInvocationException ex)
            {
                throw Translate(End(communicationObject, ex.InnerException ?? ex));
            }
            catch (Exception ex)
            {
                throw Translate(End(communicationObject, ex));
            }
        }

        /// <summary>Aborts the channel of a failed call; the factory, which Mono's abort takes down too, is made anew on the next call.</summary>
        private Exception End(ICommunicationObject channel, Exception ex)
        {
            channel.Abort();
            channelFactory = null;
            return ex;
        }

        private static Exception Translate(Exception ex)
        {
            var fault = ex as FaultException<DomainServiceFault>;
            if (fault != null)
            {
                var detail = fault.Detail;
                var status = detail.ErrorCode == 401 ? OperationErrorStatus.Unauthorized
                    : detail.ErrorCode == 400 && detail.OperationErrors != null && detail.OperationErrors.Any() ? OperationErrorStatus.ValidationFailed
                    : OperationErrorStatus.ServerError;
                return new DomainOperationException(detail.ErrorMessage, status, detail.ErrorCode, detail.StackTrace);
            }
            if (ex is DomainOperationException)
                return ex;
            return new DomainOperationException(ex.Message, ex);
        }
    }

    /// <summary>The cookies that the domain services' site set (the signed-in user's, the session's), shared by all contexts.</summary>
    internal static class SiteCookies
    {
        public static readonly CookieContainer Container = new CookieContainer();
    }
}
