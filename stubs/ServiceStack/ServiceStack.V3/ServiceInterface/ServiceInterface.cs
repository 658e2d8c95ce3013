// Stand-in for ServiceStack v3's ServiceStack.ServiceInterface service bases and filters (no registry serves ServiceStack).
using System;

namespace ServiceStack.ServiceInterface
{
    using ServiceStack.ServiceHost;

    /// <summary>Base of a request filter attribute on a request DTO or service; runs for the verbs of ApplyTo.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public abstract class RequestFilterAttribute : Attribute, IHasRequestFilter
    {
        protected RequestFilterAttribute()
            : this(ServiceHost.ApplyTo.All)
        {
        }

        protected RequestFilterAttribute(ServiceHost.ApplyTo applyTo)
        {
            ApplyTo = applyTo;
        }

        public int Priority { get; set; }

        public ServiceHost.ApplyTo ApplyTo { get; set; }

        public void RequestFilter(IHttpRequest req, IHttpResponse res, object requestDto)
        {
            ServiceHost.ApplyTo verb;
            if (Enum.TryParse(req.HttpMethod, true, out verb) && (ApplyTo & verb) == 0)
            {
                return;
            }
            Execute(req, res, requestDto);
        }

        public abstract void Execute(IHttpRequest req, IHttpResponse res, object requestDto);
    }

    /// <summary>A service for one request DTO type, answering each verb with its On* method.</summary>
    public abstract class RestServiceBase<TRequest>
    {
        public IHttpRequest Request { get; set; }

        public IHttpResponse Response { get; set; }

        public virtual object OnGet(TRequest request)
        {
            throw new NotImplementedException(GetType().Name + " does not answer GET.");
        }

        public virtual object OnPost(TRequest request)
        {
            throw new NotImplementedException(GetType().Name + " does not answer POST.");
        }

        public virtual object OnPut(TRequest request)
        {
            throw new NotImplementedException(GetType().Name + " does not answer PUT.");
        }

        public virtual object OnDelete(TRequest request)
        {
            throw new NotImplementedException(GetType().Name + " does not answer DELETE.");
        }

        /// <summary>Runs the method of the verb.</summary>
        public object Execute(string httpMethod, TRequest request)
        {
            switch ((httpMethod ?? string.Empty).ToUpperInvariant())
            {
                case "GET": return OnGet(request);
                case "POST": return OnPost(request);
                case "PUT": return OnPut(request);
                case "DELETE": return OnDelete(request);
                default: throw new NotSupportedException("The verb " + httpMethod + " is not supported.");
            }
        }
    }
}
