// Stand-in for ServiceStack's HttpResult (no registry serves ServiceStack). It lives in the
// interfaces assembly because request DTOs name it in IReturn<HttpResult>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>Cache-Control directives of an <see cref="HttpResult"/>.</summary>
    [Flags]
    public enum CacheControl : long
    {
        None = 0,
        Public = 1 << 0,
        Private = 1 << 1,
        MustRevalidate = 1 << 2,
        NoCache = 1 << 3,
        NoStore = 1 << 4,
        NoTransform = 1 << 5,
        ProxyRevalidate = 1 << 6,
    }

    /// <summary>
    /// A service result with its own status code, content type and headers. The response is a DTO
    /// (serialized as the content type says), a string, bytes, a stream or a file.
    /// </summary>
    public class HttpResult : IHttpResult, IDisposable
    {
        public HttpResult()
            : this((object)null, null)
        {
        }

        public HttpResult(object response)
            : this(response, null)
        {
        }

        public HttpResult(object response, string contentType)
            : this(response, contentType, HttpStatusCode.OK)
        {
        }

        public HttpResult(object response, HttpStatusCode statusCode)
            : this(response, null, statusCode)
        {
        }

        public HttpResult(HttpStatusCode statusCode, string statusDescription)
            : this(null, null, statusCode)
        {
            StatusDescription = statusDescription;
        }

        public HttpResult(object response, string contentType, HttpStatusCode statusCode)
        {
            Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Cookies = new List<Cookie>();
            Response = response;
            ContentType = contentType;
            StatusCode = statusCode;
        }

        public HttpResult(string responseText, string contentType)
            : this(null, contentType, HttpStatusCode.OK)
        {
            ResponseText = responseText;
        }

        public HttpResult(byte[] responseBytes, string contentType)
            : this(null, contentType, HttpStatusCode.OK)
        {
            ResponseStream = new MemoryStream(responseBytes ?? new byte[0]);
        }

        public HttpResult(Stream responseStream, string contentType)
            : this(null, contentType, HttpStatusCode.OK)
        {
            ResponseStream = responseStream;
        }

        public HttpResult(FileInfo fileResponse, bool asAttachment)
            : this(fileResponse, null, asAttachment)
        {
        }

        public HttpResult(FileInfo fileResponse, string contentType = null, bool asAttachment = false)
            : this(null, contentType ?? MimeTypes.GetMimeType(fileResponse.Name), HttpStatusCode.OK)
        {
            FileInfo = fileResponse;
            LastModified = fileResponse.LastWriteTimeUtc;
            if (asAttachment)
                Headers[HttpHeaders.ContentDisposition] = "attachment; filename=\"" + fileResponse.Name + "\"";
        }

        public object Response { get; set; }

        public string ResponseText { get; }

        public Stream ResponseStream { get; }

        public FileInfo FileInfo { get; }

        public string ContentType { get; set; }

        public Dictionary<string, string> Headers { get; }

        public List<Cookie> Cookies { get; }

        public string ETag { get; set; }

        public TimeSpan? Age { get; set; }

        public TimeSpan? MaxAge { get; set; }

        public DateTime? Expires { get; set; }

        public DateTime? LastModified { get; set; }

        public CacheControl CacheControl { get; set; }

        public string Location
        {
            set
            {
                if (StatusCode == HttpStatusCode.OK)
                    StatusCode = HttpStatusCode.Redirect;
                Headers[HttpHeaders.Location] = value;
            }
        }

        public int Status { get; set; }

        public HttpStatusCode StatusCode
        {
            get => (HttpStatusCode)Status;
            set => Status = (int)value;
        }

        public string StatusDescription { get; set; }

        public void SetPermanentCookie(string name, string value) =>
            Cookies.Add(new Cookie(name, value) { Expires = DateTime.UtcNow.AddYears(20), Path = "/" });

        public void SetSessionCookie(string name, string value) =>
            Cookies.Add(new Cookie(name, value) { Path = "/" });

        public void SetSessionCookie(string name, string value, string path) =>
            Cookies.Add(new Cookie(name, value) { Path = path ?? "/" });

        public void SetCookie(string name, string value, DateTime expiresAt, string path) =>
            Cookies.Add(new Cookie(name, value) { Expires = expiresAt, Path = path ?? "/" });

        public void DeleteCookie(string name) =>
            Cookies.Add(new Cookie(name, string.Empty) { Expires = DateTime.UtcNow.AddDays(-1), Path = "/" });

        /// <summary>The response headers (the same dictionary as <see cref="Headers"/>).</summary>
        public IDictionary<string, string> Options => Headers;

        /// <summary>Releases the response stream.</summary>
        public void Dispose()
        {
            ResponseStream?.Dispose();
        }

        /// <summary>A scope (e.g. serializer settings) that is open while the response is serialized.</summary>
        public Func<IDisposable> ResultScope { get; set; }

        /// <summary>Writes the body (text, bytes, stream, file, or the response as JSON) to the stream.</summary>
        public async System.Threading.Tasks.Task WriteToAsync(Stream responseStream, System.Threading.CancellationToken token = default)
        {
            if (ResponseStream != null)
            {
                // The stream is copied whole from its current position, and a Range request gets
                // no partial content. The library's HttpResult can answer Range requests with
                // partial content.
                await ResponseStream.CopyToAsync(responseStream, 81920, token).ConfigureAwait(false);
                return;
            }
            if (FileInfo != null)
            {
                using (var file = FileInfo.OpenRead())
                    await file.CopyToAsync(responseStream, 81920, token).ConfigureAwait(false);
                return;
            }
            var bytes = GetRawBytes();
            // Any other response object is always written here as JSON through ServiceStack.Text,
            // whatever ContentType holds. The library writes a DTO response with the serializer
            // registered for the content type.
            if (bytes == null && Response != null)
            {
                using (ResultScope?.Invoke())
                    bytes = Encoding.UTF8.GetBytes(ServiceStack.Text.JsonSerializer.SerializeToString(Response, Response.GetType()));
            }
            if (bytes != null)
                await responseStream.WriteAsync(bytes, 0, bytes.Length, token).ConfigureAwait(false);
        }

        /// <summary>The body as bytes when the result is text, bytes, a stream or a file; otherwise null.</summary>
        public byte[] GetRawBytes()
        {
            if (ResponseText != null)
                return Encoding.UTF8.GetBytes(ResponseText);
            if (Response is string text)
                return Encoding.UTF8.GetBytes(text);
            if (Response is byte[] bytes)
                return bytes;
            return null;
        }

        public static HttpResult Redirect(string newLocationUri, HttpStatusCode redirectStatus = HttpStatusCode.Found)
        {
            var result = new HttpResult(null, null, redirectStatus);
            result.Headers[HttpHeaders.Location] = newLocationUri;
            return result;
        }

        public static HttpResult Status201Created(object response, string newLocationUri)
        {
            var result = new HttpResult(response, HttpStatusCode.Created);
            result.Headers[HttpHeaders.Location] = newLocationUri;
            return result;
        }

        public static HttpResult NotModified(string description = null, CacheControl? cacheControl = null, TimeSpan? maxAge = null,
            string eTag = null, DateTime? lastModified = null)
        {
            return new HttpResult(HttpStatusCode.NotModified, description)
            {
                CacheControl = cacheControl.GetValueOrDefault(),
                MaxAge = maxAge,
                ETag = eTag,
                LastModified = lastModified,
            };
        }
    }
}
