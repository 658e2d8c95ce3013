// Stand-in for ServiceStack's HttpError (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Net;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>
    /// An exception that says with which HTTP status (and error code) the request fails. The host
    /// answers it with that status and a <see cref="ResponseStatus"/>.
    /// </summary>
    public class HttpError : Exception, IHttpResult, IHasStatusCode
    {
        public HttpError()
            : this((string)null)
        {
        }

        public HttpError(string message)
            : this(HttpStatusCode.InternalServerError, message)
        {
        }

        public HttpError(string message, Exception innerException)
            : this(HttpStatusCode.InternalServerError, innerException.GetType().Name, message, innerException)
        {
        }

        public HttpError(HttpStatusCode statusCode)
            : this(statusCode, statusCode.ToString(), null)
        {
        }

        public HttpError(HttpStatusCode statusCode, string errorMessage)
            : this(statusCode, statusCode.ToString(), errorMessage)
        {
        }

        public HttpError(HttpStatusCode statusCode, string errorCode, string errorMessage)
            : this(statusCode, errorCode, errorMessage, null)
        {
        }

        public HttpError(HttpStatusCode statusCode, Exception innerException)
            : this(statusCode, innerException.GetType().Name, innerException.Message, innerException)
        {
        }

        public HttpError(int statusCode, string errorMessage)
            : this((HttpStatusCode)statusCode, errorMessage)
        {
        }

        public HttpError(int statusCode, string errorCode, string errorMessage)
            : this((HttpStatusCode)statusCode, errorCode, errorMessage)
        {
        }

        public HttpError(ResponseStatus responseStatus, HttpStatusCode statusCode)
            : this(new ErrorResponse { ResponseStatus = responseStatus }, statusCode, responseStatus?.ErrorCode, responseStatus?.Message)
        {
        }

        public HttpError(object responseDto, HttpStatusCode statusCode, string errorCode, string errorMessage)
            : this(statusCode, errorCode, errorMessage)
        {
            Response = responseDto;
        }

        private HttpError(HttpStatusCode statusCode, string errorCode, string errorMessage, Exception innerException)
            : base(errorMessage ?? errorCode ?? statusCode.ToString(), innerException)
        {
            ErrorCode = errorCode ?? statusCode.ToString();
            StatusCode = statusCode;
            Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Cookies = new List<Cookie>();
        }

        public string ErrorCode { get; set; }

        public string ContentType { get; set; }

        public Dictionary<string, string> Headers { get; }

        /// <summary>The response headers (the same dictionary as <see cref="Headers"/>).</summary>
        public IDictionary<string, string> Options => Headers;

        public List<Cookie> Cookies { get; }

        public int Status { get; set; }

        public HttpStatusCode StatusCode
        {
            get => (HttpStatusCode)Status;
            set => Status = (int)value;
        }

        public string StatusDescription { get; set; }

        /// <summary>A response DTO that goes with the error, if any.</summary>
        public object Response { get; set; }

        /// <summary>The ResponseStatus of the response DTO, when it has one.</summary>
        public ResponseStatus ResponseStatus => (Response as IHasResponseStatus)?.ResponseStatus
            ?? Response?.GetType().GetProperty(nameof(ResponseStatus))?.GetValue(Response) as ResponseStatus;

        public List<ResponseError> GetFieldErrors() => ResponseStatus?.Errors ?? new List<ResponseError>();

        int IHasStatusCode.StatusCode => Status;

        public static HttpError NotFound(string message) => new HttpError(HttpStatusCode.NotFound, message);

        public static HttpError Unauthorized(string message) => new HttpError(HttpStatusCode.Unauthorized, message);

        public static HttpError Forbidden(string message) => new HttpError(HttpStatusCode.Forbidden, message);

        public static HttpError Conflict(string message) => new HttpError(HttpStatusCode.Conflict, message);

        public static HttpError BadRequest(string message) => new HttpError(HttpStatusCode.BadRequest, message);

        public static HttpError BadRequest(string errorCode, string message) => new HttpError(HttpStatusCode.BadRequest, errorCode, message);

        public static HttpError MethodNotAllowed(string message) => new HttpError(HttpStatusCode.MethodNotAllowed, message);

        public static HttpError InternalServerError(string message) => new HttpError(HttpStatusCode.InternalServerError, message);

        public static HttpError ServiceUnavailable(string message) => new HttpError(HttpStatusCode.ServiceUnavailable, message);
    }
}
