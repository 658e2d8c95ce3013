// Stand-in for ServiceStack's WebServiceException (ServiceStack.Client; no registry serves ServiceStack).
using System;

namespace ServiceStack
{
    /// <summary>Thrown by a service client when the service answers with an error status.</summary>
    public class WebServiceException : Exception
    {
        public WebServiceException() { }

        public WebServiceException(string message) : base(message) { }

        public WebServiceException(string message, Exception innerException) : base(message, innerException) { }

        public int StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string ResponseBody { get; set; }
        public ResponseStatus ResponseStatus { get; set; }

        public string ErrorCode => ResponseStatus?.ErrorCode ?? StatusDescription;
        public string ErrorMessage => ResponseStatus?.Message;
    }
}
