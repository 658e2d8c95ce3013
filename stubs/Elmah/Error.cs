// Stand-in for ELMAH's Elmah.Error (no registry serves ELMAH for ASP.NET).
using System;
using System.Collections.Specialized;
using System.Threading;
using System.Web;

namespace Elmah
{
    /// <summary>
    /// One logged error: the exception (type, message, full text) and, when there is a request, what it carried
    /// (user, status code, server variables, query string, form, cookies).
    /// </summary>
    [Serializable]
    public sealed class Error : ICloneable
    {
        public Error()
        {
            Time = DateTime.Now;
            ServerVariables = new NameValueCollection();
            QueryString = new NameValueCollection();
            Form = new NameValueCollection();
            Cookies = new NameValueCollection();
        }

        public Error(Exception e)
            : this(e, null)
        {
        }

        public Error(Exception e, HttpContext context)
            : this()
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            Exception = e;
            var baseException = e.GetBaseException();
            HostName = Environment.MachineName;
            Type = baseException.GetType().FullName;
            Message = baseException.Message;
            Source = baseException.Source;
            Detail = e.ToString();
            User = Thread.CurrentPrincipal != null && Thread.CurrentPrincipal.Identity != null ? Thread.CurrentPrincipal.Identity.Name : string.Empty;
            var httpException = e as HttpException;
            if (httpException != null)
            {
                // ELMAH also keeps the HttpException's HTML error message (WebHostHtmlMessage)
                // beside the status code; this stub keeps only the status code.
                StatusCode = httpException.GetHttpCode();
            }
            if (context != null)
            {
                if (context.User != null && context.User.Identity != null)
                {
                    // Here the web user's name replaces the thread's whenever an identity exists,
                    // even an empty name; ELMAH keeps the thread's name unless the web user's name
                    // is non-empty.
                    User = context.User.Identity.Name;
                }
                var request = context.Request;
                ServerVariables = new NameValueCollection(request.ServerVariables);
                QueryString = new NameValueCollection(request.QueryString);
                Form = new NameValueCollection(request.Form);
                foreach (string name in request.Cookies)
                {
                    Cookies.Add(name, request.Cookies[name].Value);
                }
            }
        }

        [NonSerialized]
        private Exception exception;

        /// <summary>The exception logged; not kept when the error is serialized.</summary>
        public Exception Exception { get { return exception; } private set { exception = value; } }
        public string ApplicationName { get; set; }
        public string HostName { get; set; }
        public string Type { get; set; }
        public string Source { get; set; }
        public string Message { get; set; }
        public string Detail { get; set; }
        public string User { get; set; }
        public DateTime Time { get; set; }
        public int StatusCode { get; set; }
        public NameValueCollection ServerVariables { get; private set; }
        public NameValueCollection QueryString { get; private set; }
        public NameValueCollection Form { get; private set; }
        public NameValueCollection Cookies { get; private set; }

        public object Clone()
        {
            var copy = (Error)MemberwiseClone();
            copy.ServerVariables = new NameValueCollection(ServerVariables);
            copy.QueryString = new NameValueCollection(QueryString);
            copy.Form = new NameValueCollection(Form);
            copy.Cookies = new NameValueCollection(Cookies);
            return copy;
        }

        public override string ToString()
        {
            return Message;
        }
    }
}
