// Stand-in for ServiceStack's Exception.ToStatusCode() (no registry serves ServiceStack).
using System;
using System.Net;

namespace ServiceStack
{
    public static class ExceptionStatusExtensions
    {
        /// <summary>
        /// The HTTP status an exception stands for: the status a service or HTTP call answered with,
        /// else 400 for argument errors, 403 for access, 404 for missing items,
        /// 405 for unsupported operations, 500 for the rest.
        /// </summary>
        public static int ToStatusCode(this Exception ex)
        {
            switch (ex)
            {
                case WebServiceException webServiceException when webServiceException.StatusCode > 0:
                    return webServiceException.StatusCode;
                case WebException webException when webException.Response is HttpWebResponse response:
                    return (int)response.StatusCode;
#if NET5_0_OR_GREATER
                case System.Net.Http.HttpRequestException httpException when httpException.StatusCode.HasValue:
                    return (int)httpException.StatusCode.Value;
#endif
                case ArgumentException _:
                case FormatException _:
                    return 400;
                case UnauthorizedAccessException _:
                    return 403;
                case System.Collections.Generic.KeyNotFoundException _:
                case System.IO.FileNotFoundException _:
                    return 404;
                case NotImplementedException _:
                case NotSupportedException _:
                    return 405;
                default:
                    return 500;
            }
        }
    }
}
