// Stand-in for ServiceStack v3's ASP.NET handler factory in ServiceStack.WebHost.Endpoints (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;

namespace ServiceStack.WebHost.Endpoints
{
    using ServiceStack.ServiceHost;
    using ServiceStack.ServiceInterface.ServiceModel;
    using ServiceStack.Text;

    /// <summary>
    /// Hands the requests under the host's handler path (web.config: path="API2*" type="...ServiceStackHttpHandlerFactory")
    /// to the app host: finds the route, fills the request DTO from the path, the query string, the form and a
    /// JSON body, runs the filters and the service, and writes the response as JSON (or XML when asked for).
    /// </summary>
    public class ServiceStackHttpHandlerFactory : IHttpHandlerFactory
    {
        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            return new ServiceStackHandler();
        }

        public void ReleaseHandler(IHttpHandler handler)
        {
        }
    }

    /// <summary>Runs one request through the app host.</summary>
    public class ServiceStackHandler : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            var host = AppHostBase.Instance;
            if (host == null)
            {
                throw new InvalidOperationException("The AppHost has not been initialized.");
            }
            var contextBase = new HttpContextWrapper(context);
            var pathInfo = GetPathInfo(contextBase.Request, host.Config.ServiceStackHandlerFactoryPath);
            var req = new AspNetHttpRequest(contextBase.Request, pathInfo);
            var res = new AspNetHttpResponse(contextBase.Response);

            var format = GetFormat(ref pathInfo, req);
            if (pathInfo.Trim('/').Length == 0 && !string.IsNullOrEmpty(host.Config.MetadataRedirectPath))
            {
                context.Response.Redirect(VirtualPathUtility.ToAbsolute("~/" + host.Config.MetadataRedirectPath.TrimStart('/')), false);
                return;
            }

            Dispatch(host, req, res, pathInfo, format);
        }

        /// <summary>
        /// Finds the route of the path, binds the request DTO, runs its service and writes the answer (404 without a
        /// route, the error as a ResponseStatus on failure); the ASP.NET handler and the HttpListener host share it.
        /// </summary>
        internal static void Dispatch(AppHostBase host, IHttpRequest req, IHttpResponse res, string pathInfo, string format)
        {
            Dictionary<string, string> pathValues;
            var route = host.FindRoute(req.HttpMethod, pathInfo, out pathValues);
            if (route == null)
            {
                res.StatusCode = 404;
                res.Write("No service answers " + req.HttpMethod + " " + pathInfo);
                res.End();
                return;
            }

            object response;
            try
            {
                var requestDto = CreateRequest(route.RequestType, req, pathValues);
                response = host.Execute(req, res, requestDto);
                if (res.IsClosed)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                res.StatusCode = ex is NotImplementedException || ex is NotSupportedException ? 405
                    : ex is UnauthorizedAccessException ? 401
                    : ex is ArgumentException || ex is SerializationException || ex is FormatException ? 400 : 500;
                response = new ErrorResponse { ResponseStatus = new ServiceInterface.ServiceModel.ResponseStatus { ErrorCode = ex.GetType().Name, Message = ex.Message } };
            }
            WriteResponse(res, response, format);
        }

        private static string GetPathInfo(HttpRequestBase request, string handlerPath)
        {
            var path = request.AppRelativeCurrentExecutionFilePath ?? request.Path;
            path = path.TrimStart('~');
            if (!string.IsNullOrEmpty(handlerPath))
            {
                var prefix = "/" + handlerPath.Trim('/');
                if (path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    path = path.Substring(prefix.Length);
                }
            }
            return path + (request.PathInfo ?? string.Empty);
        }

        /// <summary>"xml" or "json": from a ".xml"/".json" ending of the path, else the format query value, else the Accept header.</summary>
        internal static string GetFormat(ref string pathInfo, IHttpRequest req)
        {
            foreach (var ext in new[] { ".json", ".xml" })
            {
                if (pathInfo.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                {
                    pathInfo = pathInfo.Substring(0, pathInfo.Length - ext.Length);
                    return ext.Substring(1);
                }
            }
            var format = req.QueryString["format"];
            if (!string.IsNullOrEmpty(format))
            {
                return format.ToLowerInvariant();
            }
            var accept = req.Headers["Accept"] ?? string.Empty;
            return accept.IndexOf("xml", StringComparison.OrdinalIgnoreCase) >= 0 && accept.IndexOf("json", StringComparison.OrdinalIgnoreCase) < 0 ? "xml" : "json";
        }

        internal static object CreateRequest(Type requestType, IHttpRequest req, Dictionary<string, string> pathValues)
        {
            object requestDto = null;
            var contentType = req.ContentType ?? string.Empty;
            if ((req.HttpMethod == "POST" || req.HttpMethod == "PUT") && contentType.IndexOf("json", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var body = req.GetRawBody();
                if (!string.IsNullOrWhiteSpace(body))
                {
                    requestDto = JsonSerializer.DeserializeFromString(body, requestType);
                }
            }
            else if ((req.HttpMethod == "POST" || req.HttpMethod == "PUT") && contentType.IndexOf("xml", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                requestDto = new DataContractSerializer(requestType).ReadObject(req.InputStream);
            }
            if (requestDto == null)
            {
                requestDto = Activator.CreateInstance(requestType);
            }

            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (req.FormData != null)
            {
                foreach (string key in req.FormData.AllKeys.Where(k => k != null)) values[key] = req.FormData[key];
            }
            foreach (string key in req.QueryString.AllKeys.Where(k => k != null)) values[key] = req.QueryString[key];
            foreach (var pair in pathValues) values[pair.Key] = pair.Value;

            foreach (var property in requestType.GetProperties().Where(p => p.CanWrite))
            {
                string text;
                if (!values.TryGetValue(property.Name, out text))
                {
                    continue;
                }
                property.SetValue(requestDto, ConvertValue(text, property.PropertyType), null);
            }
            return requestDto;
        }

        private static object ConvertValue(string text, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (string.IsNullOrEmpty(text))
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target == typeof(string)) return text;
            var converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(typeof(string)))
            {
                return converter.ConvertFromInvariantString(text);
            }
            return TypeSerializer.DeserializeFromString(text, target);
        }

        internal static void WriteResponse(IHttpResponse res, object response, string format)
        {
            if (response == null)
            {
                res.StatusCode = res.StatusCode == 200 ? 204 : res.StatusCode;
                res.End();
                return;
            }
            // Every format other than "xml", such as "jsv" or "csv" from a ".jsv" ending or a
            // format query value, is written as JSON in this stub, whereas ServiceStack has its
            // own serializers for those formats.
            if (format == "xml")
            {
                res.ContentType = "application/xml";
                new DataContractSerializer(response.GetType()).WriteObject(res.OutputStream, response);
            }
            else
            {
                res.ContentType = "application/json";
                res.Write(JsonSerializer.SerializeToString(response, response.GetType()));
            }
            res.End();
        }

        /// <summary>The response of a request whose service failed.</summary>
        [DataContract]
        public class ErrorResponse : IResponseStatus
        {
            [DataMember]
            public ServiceInterface.ServiceModel.ResponseStatus ResponseStatus { get; set; }
        }
    }
}
