// Stand-in for ServiceStack's response writing: status, headers and the body, serialized as JSON
// with ServiceStack.Text (no registry serves ServiceStack).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ServiceStack.Text;
using ServiceStack.Web;

namespace ServiceStack.Host
{
    public static class ResponseWriter
    {
        /// <summary>
        /// Writes the service's answer. Null is 204 No Content; an HttpError its status and error
        /// DTO; an HttpResult its status, headers and body; a string, bytes or a stream as they
        /// are; anything else as JSON.
        /// </summary>
        public static async Task WriteAsync(ServiceStackHost appHost, IRequest httpReq, IResponse httpRes, object response)
        {
            if (httpRes.IsClosed)
                return;

            var contentType = httpReq.ResponseContentType;

            if (response is HttpError httpError)
            {
                httpRes.StatusCode = httpError.Status;
                if (!string.IsNullOrEmpty(httpError.StatusDescription))
                    httpRes.StatusDescription = httpError.StatusDescription;
                ApplyHeaders(httpRes, httpError);
                response = httpError.Response ?? DtoUtils.CreateErrorResponse(httpReq.Dto, httpError);
                if (response is HttpError inner)
                    response = inner.Response;
                if (!string.IsNullOrEmpty(httpError.ContentType))
                    contentType = httpError.ContentType;
                await WriteBodyAsync(appHost, httpRes, response, contentType).ConfigureAwait(false);
                return;
            }

            if (response is IHttpResult httpResult)
            {
                httpRes.StatusCode = httpResult.Status;
                if (!string.IsNullOrEmpty(httpResult.StatusDescription))
                    httpRes.StatusDescription = httpResult.StatusDescription;
                ApplyHeaders(httpRes, httpResult);
                if (!string.IsNullOrEmpty(httpResult.ContentType))
                    contentType = httpResult.ContentType;

                if (httpResult is HttpResult result)
                {
                    ApplyCaching(httpRes, result);
                    if (result.ResponseStream != null)
                    {
                        await WriteStreamAsync(httpRes, result.ResponseStream, contentType).ConfigureAwait(false);
                        return;
                    }
                    if (result.FileInfo != null)
                    {
                        using (var file = result.FileInfo.OpenRead())
                            await WriteStreamAsync(httpRes, file, contentType).ConfigureAwait(false);
                        return;
                    }
                    if (result.ResponseText != null)
                    {
                        await WriteBodyAsync(appHost, httpRes, result.ResponseText, contentType).ConfigureAwait(false);
                        return;
                    }
                }

                if (httpResult.Response == null)
                {
                    await httpRes.CloseAsync().ConfigureAwait(false);
                    return;
                }

                // The result's scope (e.g. serializer settings) is open while its response is serialized.
                using ((httpResult as HttpResult)?.ResultScope?.Invoke())
                    await WriteBodyAsync(appHost, httpRes, httpResult.Response, contentType).ConfigureAwait(false);
                return;
            }

            // An answer that writes its own body (a download, an event stream).
            if (response is IStreamWriterAsync || response is IStreamWriter)
            {
                if (response is IHasOptions hasOptions && hasOptions.Options != null)
                {
                    foreach (var option in hasOptions.Options)
                    {
                        if (string.Equals(option.Key, HttpHeaders.ContentType, StringComparison.OrdinalIgnoreCase))
                            httpRes.ContentType = option.Value;
                        else
                            httpRes.AddHeader(option.Key, option.Value);
                    }
                }
#if NETFRAMEWORK // (the .NET Framework build in ServiceStack.AspNet: System.Web's disconnect token)
                var aborted = (httpReq.OriginalRequest as System.Web.HttpRequest)?.RequestContext?.HttpContext?.Response.ClientDisconnectedToken ?? default;
#else
                var aborted = (httpReq.OriginalRequest as Microsoft.AspNetCore.Http.HttpRequest)?.HttpContext.RequestAborted ?? default;
#endif
                if (response is IStreamWriterAsync streamWriter)
                    await streamWriter.WriteToAsync(httpRes.OutputStream, aborted).ConfigureAwait(false);
                else
                {
                    // A synchronous writer writes to a buffer first (the server does not allow synchronous writes).
                    using (var buffer = new MemoryStream())
                    {
                        ((IStreamWriter)response).WriteTo(buffer);
                        buffer.Position = 0;
                        await buffer.CopyToAsync(httpRes.OutputStream, 81920, aborted).ConfigureAwait(false);
                    }
                }
                return;
            }

            if (response == null)
            {
                httpRes.StatusCode = (int)HttpStatusCode.NoContent;
                await httpRes.CloseAsync().ConfigureAwait(false);
                return;
            }

            await WriteBodyAsync(appHost, httpRes, response, contentType).ConfigureAwait(false);
        }

        private static void ApplyHeaders(IResponse httpRes, IHttpResult result)
        {
            foreach (var header in result.Headers)
                httpRes.AddHeader(header.Key, header.Value);
            if (httpRes is IHttpResponse httpResponse)
            {
                foreach (var cookie in result.Cookies)
                    httpResponse.SetCookie(cookie);
            }
        }

        private static void ApplyCaching(IResponse httpRes, HttpResult result)
        {
            if (!string.IsNullOrEmpty(result.ETag))
                httpRes.AddHeader(HttpHeaders.ETag, result.ETag);
            if (result.LastModified != null)
                httpRes.AddHeader(HttpHeaders.LastModified, result.LastModified.Value.ToUniversalTime().ToString("r"));
            if (result.Expires != null)
                httpRes.AddHeader(HttpHeaders.Expires, result.Expires.Value.ToUniversalTime().ToString("r"));
            if (result.CacheControl != CacheControl.None || result.MaxAge != null)
            {
                var parts = new StringBuilder();
                foreach (CacheControl flag in Enum.GetValues(typeof(CacheControl)))
                {
                    if (flag != CacheControl.None && result.CacheControl.HasFlag(flag))
                        Append(parts, ToDirective(flag));
                }
                if (result.MaxAge != null)
                    Append(parts, "max-age=" + (long)result.MaxAge.Value.TotalSeconds);
                httpRes.AddHeader(HttpHeaders.CacheControl, parts.ToString());
            }
        }

        private static void Append(StringBuilder sb, string part)
        {
            if (sb.Length > 0)
                sb.Append(", ");
            sb.Append(part);
        }

        private static string ToDirective(CacheControl flag)
        {
            var name = flag.ToString();
            var sb = new StringBuilder();
            for (var i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]))
                    sb.Append('-');
                sb.Append(char.ToLowerInvariant(name[i]));
            }
            return sb.ToString();
        }

        private static async Task WriteStreamAsync(IResponse httpRes, Stream stream, string contentType)
        {
            httpRes.ContentType = contentType ?? MimeTypes.Binary;
            if (stream.CanSeek)
                httpRes.SetContentLength(stream.Length - stream.Position);
            await stream.CopyToAsync(httpRes.OutputStream).ConfigureAwait(false);
            await httpRes.CloseAsync().ConfigureAwait(false);
        }

        private static async Task WriteBodyAsync(ServiceStackHost appHost, IResponse httpRes, object body, string contentType)
        {
            if (body is Stream stream)
            {
                await WriteStreamAsync(httpRes, stream, contentType).ConfigureAwait(false);
                return;
            }

            byte[] bytes;
            if (body is byte[] raw)
            {
                bytes = raw;
                contentType ??= MimeTypes.Binary;
            }
            else if (body is string text)
            {
                bytes = Encoding.UTF8.GetBytes(text);
            }
            else
            {
                // Every serialized answer is JSON: the only data format this host writes.
                contentType = MimeTypes.Json;
                bytes = Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(body, body.GetType()));
            }

            httpRes.ContentType = WithCharset(appHost.Config, contentType ?? MimeTypes.Json);
            httpRes.SetContentLength(bytes.Length);
            await httpRes.OutputStream.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
            await httpRes.CloseAsync().ConfigureAwait(false);
        }

        /// <summary>Appends "; charset=utf-8" to content types the config lists (by full type or by format name, e.g. "JSON").</summary>
        public static string WithCharset(HostConfig config, string contentType)
        {
            if (contentType == null || contentType.IndexOf("charset", StringComparison.OrdinalIgnoreCase) >= 0)
                return contentType;
            var set = config?.AppendUtf8CharsetOnContentTypes;
            if (set == null)
                return contentType;
            var mediaType = contentType.Split(';')[0].Trim();
            var format = mediaType.Substring(mediaType.IndexOf('/') + 1);
            foreach (var entry in set)
            {
                if (string.Equals(entry, mediaType, StringComparison.OrdinalIgnoreCase) || string.Equals(entry, format, StringComparison.OrdinalIgnoreCase))
                    return mediaType + "; charset=utf-8";
            }
            return contentType;
        }
    }
}
