// Stand-in for ServiceStack's ServiceStack.Web.IHttpResult (no registry serves ServiceStack).
using System.Collections.Generic;
using System.Net;

namespace ServiceStack.Web
{
    /// <summary>A service result that says how it is written: status, content type, headers.</summary>
    public interface IHttpResult
    {
        int Status { get; set; }

        HttpStatusCode StatusCode { get; set; }

        string StatusDescription { get; set; }

        string ContentType { get; set; }

        Dictionary<string, string> Headers { get; }

        List<Cookie> Cookies { get; }

        object Response { get; set; }
    }
}
