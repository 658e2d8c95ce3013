// Stand-in for ServiceStack's request/response filter attributes (RequestFilterAttribute,
// RequestFilterAsyncAttribute, ResponseFilterAttribute, ResponseFilterAsyncAttribute, AddHeader)
// (no registry serves ServiceStack).
using System;
using System.Net;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>Priorities of the built-in filter attributes; negative ones run before the global filters.</summary>
    public enum RequestFilterPriority
    {
        Authenticate = -100,
        RequiredRole = -90,
        RequiredPermission = -80,
    }

    /// <summary>What every filter attribute has: its order and the verbs it applies to.</summary>
    public interface IRequestFilterBase
    {
        int Priority { get; }

        ApplyTo ApplyTo { get; }
    }

    public abstract class RequestFilterAttribute : Attribute, IRequestFilterBase
    {
        protected RequestFilterAttribute()
            : this(ApplyTo.All)
        {
        }

        protected RequestFilterAttribute(ApplyTo applyTo)
        {
            ApplyTo = applyTo;
        }

        public int Priority { get; set; }

        /// <summary>
        /// In all four attribute bases, ApplyTo is only stored, and nothing here tests it against
        /// the request's verb. ServiceStack's filter attributes run Execute only when the verb is
        /// in ApplyTo.
        /// </summary>
        public ApplyTo ApplyTo { get; set; }

        public abstract void Execute(IRequest req, IResponse res, object requestDto);
    }

    public abstract class RequestFilterAsyncAttribute : Attribute, IRequestFilterBase
    {
        protected RequestFilterAsyncAttribute()
            : this(ApplyTo.All)
        {
        }

        protected RequestFilterAsyncAttribute(ApplyTo applyTo)
        {
            ApplyTo = applyTo;
        }

        public int Priority { get; set; }

        public ApplyTo ApplyTo { get; set; }

        public abstract Task ExecuteAsync(IRequest req, IResponse res, object requestDto);
    }

    public abstract class ResponseFilterAttribute : Attribute, IRequestFilterBase
    {
        protected ResponseFilterAttribute()
            : this(ApplyTo.All)
        {
        }

        protected ResponseFilterAttribute(ApplyTo applyTo)
        {
            ApplyTo = applyTo;
        }

        public int Priority { get; set; }

        public ApplyTo ApplyTo { get; set; }

        public abstract void Execute(IRequest req, IResponse res, object responseDto);
    }

    public abstract class ResponseFilterAsyncAttribute : Attribute, IRequestFilterBase
    {
        protected ResponseFilterAsyncAttribute()
            : this(ApplyTo.All)
        {
        }

        protected ResponseFilterAsyncAttribute(ApplyTo applyTo)
        {
            ApplyTo = applyTo;
        }

        public int Priority { get; set; }

        public ApplyTo ApplyTo { get; set; }

        public abstract Task ExecuteAsync(IRequest req, IResponse res, object responseDto);
    }

    /// <summary>Sets a header (or the content type / status) of the response of the service it marks.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class AddHeaderAttribute : RequestFilterAttribute
    {
        public AddHeaderAttribute()
        {
        }

        public AddHeaderAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public AddHeaderAttribute(HttpStatusCode status, string statusDescription = null)
        {
            Status = status;
            StatusDescription = statusDescription;
        }

        public string Name { get; set; }

        public string Value { get; set; }

        public HttpStatusCode Status { get; set; }

        public string StatusDescription { get; set; }

        public string ContentType { get; set; }

        public string DefaultContentType { get; set; }

        public string CacheControl { get; set; }

        public string ETag { get; set; }

        public override void Execute(IRequest req, IResponse res, object requestDto)
        {
            if (Status != 0)
                res.StatusCode = (int)Status;
            if (StatusDescription != null)
                res.StatusDescription = StatusDescription;

            if (!string.IsNullOrEmpty(ContentType))
            {
                res.ContentType = ContentType;
                req.ResponseContentType = ContentType;
            }
            else if (!string.IsNullOrEmpty(DefaultContentType) && !req.HasExplicitResponseContentType)
            {
                res.ContentType = DefaultContentType;
                req.ResponseContentType = DefaultContentType;
            }

            if (!string.IsNullOrEmpty(Name) && Value != null)
            {
                if (string.Equals(Name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                {
                    res.ContentType = Value;
                    req.ResponseContentType = Value;
                }
                else
                {
                    res.AddHeader(Name, Value);
                }
            }

            if (!string.IsNullOrEmpty(CacheControl))
                res.AddHeader("Cache-Control", CacheControl);
            if (!string.IsNullOrEmpty(ETag))
                res.AddHeader("ETag", ETag);
        }
    }
}
