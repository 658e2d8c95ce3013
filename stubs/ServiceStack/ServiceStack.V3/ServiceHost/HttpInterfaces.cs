// Stand-in for ServiceStack v3's ServiceStack.ServiceHost request/response abstractions (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Web;

namespace ServiceStack.ServiceHost
{
    /// <summary>The HTTP request a service runs for.</summary>
    public interface IHttpRequest
    {
        object OriginalRequest { get; }
        string HttpMethod { get; }
        string PathInfo { get; }
        string RawUrl { get; }
        string AbsoluteUri { get; }
        string ContentType { get; }
        string UserHostAddress { get; }
        NameValueCollection Headers { get; }
        NameValueCollection QueryString { get; }
        NameValueCollection FormData { get; }
        Stream InputStream { get; }
        Dictionary<string, object> Items { get; }
        string GetRawBody();
    }

    /// <summary>The HTTP response a service writes.</summary>
    public interface IHttpResponse
    {
        object OriginalResponse { get; }
        int StatusCode { get; set; }
        string StatusDescription { get; set; }
        string ContentType { get; set; }
        Stream OutputStream { get; }
        bool IsClosed { get; }
        void AddHeader(string name, string value);
        void Write(string text);
        void Flush();
        void End();
    }

    /// <summary>IHttpRequest over an ASP.NET request.</summary>
    public class AspNetHttpRequest : IHttpRequest
    {
        private readonly HttpRequestBase request;
        private readonly string pathInfo;
        private string rawBody;

        public AspNetHttpRequest(HttpRequestBase request, string pathInfo)
        {
            this.request = request;
            this.pathInfo = pathInfo;
            Items = new Dictionary<string, object>();
        }

        public object OriginalRequest { get { return request; } }
        public string HttpMethod { get { return request.HttpMethod; } }
        public string PathInfo { get { return pathInfo; } }
        public string RawUrl { get { return request.RawUrl; } }
        public string AbsoluteUri { get { return request.Url.AbsoluteUri; } }
        public string ContentType { get { return request.ContentType; } }
        public string UserHostAddress { get { return request.UserHostAddress; } }
        public NameValueCollection Headers { get { return request.Headers; } }
        public NameValueCollection QueryString { get { return request.QueryString; } }
        public NameValueCollection FormData { get { return request.Form; } }
        public Stream InputStream { get { return request.InputStream; } }
        public Dictionary<string, object> Items { get; private set; }

        public string GetRawBody()
        {
            if (rawBody == null)
            {
                using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                {
                    rawBody = reader.ReadToEnd();
                }
            }
            return rawBody;
        }
    }

    /// <summary>IHttpResponse over an ASP.NET response.</summary>
    public class AspNetHttpResponse : IHttpResponse
    {
        private readonly HttpResponseBase response;

        public AspNetHttpResponse(HttpResponseBase response)
        {
            this.response = response;
        }

        public object OriginalResponse { get { return response; } }
        public int StatusCode { get { return response.StatusCode; } set { response.StatusCode = value; } }
        public string StatusDescription { get { return response.StatusDescription; } set { response.StatusDescription = value; } }
        public string ContentType { get { return response.ContentType; } set { response.ContentType = value; } }
        public Stream OutputStream { get { return response.OutputStream; } }
        public bool IsClosed { get; private set; }

        public void AddHeader(string name, string value)
        {
            response.AddHeader(name, value);
        }

        public void Write(string text)
        {
            response.Write(text);
        }

        public void Flush()
        {
            response.Flush();
        }

        /// <summary>
        /// Ends the response: nothing after this writes to it (forms authentication does not turn an ended 401 into
        /// its login redirect either).
        /// </summary>
        public void End()
        {
            IsClosed = true;
            response.SuppressFormsAuthenticationRedirect = true;
            response.Flush();
            if (HttpContext.Current != null)
            {
                HttpContext.Current.ApplicationInstance.CompleteRequest();
            }
        }
    }
}
