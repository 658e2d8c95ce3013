// Stand-in for IIS: the worker request that hands one HttpListener request to ASP.NET's HttpRuntime and writes
// ASP.NET's answer back to the listener's response (no registry serves an ASP.NET host that runs here).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;

namespace IisHost
{
    public sealed class ListenerWorkerRequest : HttpWorkerRequest
    {
        // Extensions whose file is the handler: what follows them in the path is its path info, as under IIS.
        private static readonly string[] HandlerExtensions = { ".aspx", ".ashx", ".asmx", ".svc", ".axd" };

        private readonly HttpListenerContext context;
        private readonly string appVirtualPath;
        private readonly string appPhysicalPath;
        private readonly string filePath;
        private readonly string pathInfo;

        public ListenerWorkerRequest(HttpListenerContext context, string appVirtualPath, string appPhysicalPath)
        {
            this.context = context;
            this.appVirtualPath = appVirtualPath;
            this.appPhysicalPath = appPhysicalPath;

            var path = context.Request.Url.LocalPath;
            var end = HandlerExtensions
                .Select(ext => path.IndexOf(ext + "/", StringComparison.OrdinalIgnoreCase) is var i && i >= 0 ? i + ext.Length : -1)
                .Where(i => i >= 0)
                .DefaultIfEmpty(path.Length)
                .Min();
            filePath = path.Substring(0, end);
            pathInfo = path.Substring(end);
        }

        public override string GetUriPath() => context.Request.Url.LocalPath;

        public override string GetQueryString() => context.Request.Url.Query.TrimStart('?');

        public override string GetRawUrl() => context.Request.RawUrl;

        public override string GetHttpVerbName() => context.Request.HttpMethod;

        public override string GetHttpVersion() => "HTTP/" + context.Request.ProtocolVersion;

        public override string GetRemoteAddress() => context.Request.RemoteEndPoint.Address.ToString();

        public override int GetRemotePort() => context.Request.RemoteEndPoint.Port;

        public override string GetLocalAddress() => context.Request.LocalEndPoint.Address.ToString();

        public override int GetLocalPort() => context.Request.LocalEndPoint.Port;

        public override string GetServerName() => context.Request.Url.Host;

        /// <summary>
        /// Fixed here: every request is reported as plain HTTP and not secure. IIS reports https
        /// and true for requests that come in on a secure binding.
        /// </summary>
        public override string GetProtocol() => "http";

        public override bool IsSecure() => false;

        public override string GetAppPath() => appVirtualPath;

        public override string GetAppPathTranslated() => appPhysicalPath;

        public override string GetFilePath() => filePath;

        public override string GetFilePathTranslated() => MapPath(filePath);

        public override string GetPathInfo() => pathInfo;

        /// <summary>
        /// Every path maps under the one application folder, while IIS goes by its configured
        /// virtual directories. For example, with appVirtualPath "/", "/img/a.png" becomes
        /// root/img/a.png. A path outside appVirtualPath is still joined under the same root.
        /// </summary>
        public override string MapPath(string virtualPath)
        {
            var relative = virtualPath.StartsWith(appVirtualPath, StringComparison.OrdinalIgnoreCase)
                ? virtualPath.Substring(appVirtualPath.Length)
                : virtualPath;
            return Path.Combine(appPhysicalPath, relative.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index) => context.Request.Headers[GetKnownRequestHeaderName(index)];

        public override string GetUnknownRequestHeader(string name) => context.Request.Headers[name];

        public override string[][] GetUnknownRequestHeaders() =>
            context.Request.Headers.AllKeys
                .Where(name => GetKnownRequestHeaderIndex(name) < 0)
                .Select(name => new[] { name, context.Request.Headers[name] })
                .ToArray();

        public override int GetTotalEntityBodyLength() => (int)Math.Max(0, context.Request.ContentLength64);

        public override int ReadEntityBody(byte[] buffer, int size) => ReadEntityBody(buffer, 0, size);

        public override int ReadEntityBody(byte[] buffer, int offset, int size) =>
            context.Request.HasEntityBody ? context.Request.InputStream.Read(buffer, offset, size) : 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) =>
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);

        public override void SendUnknownResponseHeader(string name, string value)
        {
            var response = context.Response;
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                    response.ContentLength64 = long.Parse(value);
                    break;
                case "content-type":
                    response.ContentType = value;
                    break;
                case "transfer-encoding":
                    response.SendChunked = value.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0;
                    break;
                case "connection":
                    response.KeepAlive = !string.Equals(value, "close", StringComparison.OrdinalIgnoreCase);
                    break;
                case "keep-alive":
                    break;
                default:
                    response.AppendHeader(name, value);
                    break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0)
                context.Response.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
                Copy(file, offset, length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
                Copy(file, offset, length);
        }

        private void Copy(Stream file, long offset, long length)
        {
            file.Seek(offset, SeekOrigin.Begin);
            var buffer = new byte[81920];
            for (var left = length < 0 ? file.Length - offset : length; left > 0;)
            {
                var read = file.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                if (read <= 0)
                    break;
                context.Response.OutputStream.Write(buffer, 0, read);
                left -= read;
            }
        }

        public override void FlushResponse(bool finalFlush) => context.Response.OutputStream.Flush();

        public override void CloseConnection() => context.Response.Abort();

        public override void EndOfRequest()
        {
            try
            {
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away; nothing is left to answer.
            }
        }
    }
}
