// Stand-in for ServiceStack's ServiceStack.Web.IResponse (no registry serves ServiceStack).
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.Web
{
    /// <summary>The HTTP response as the services and filters see it.</summary>
    public interface IResponse
    {
        /// <summary>The host's own response object (an ASP.NET Core HttpResponse).</summary>
        object OriginalResponse { get; }

        IRequest Request { get; }

        int StatusCode { get; set; }

        string StatusDescription { get; set; }

        string ContentType { get; set; }

        void AddHeader(string name, string value);

        void RemoveHeader(string name);

        string GetHeader(string name);

        void Redirect(string url);

        Stream OutputStream { get; }

        /// <summary>When set, what is written to <see cref="OutputStream"/> is kept in memory and sent on flush, so that synchronous writers can be used.</summary>
        bool UseBufferedStream { get; set; }

        /// <summary>The response DTO, once the service has answered.</summary>
        object Dto { get; set; }

        void Close();

        Task CloseAsync(CancellationToken token = default);

        /// <summary>Ends the request: nothing after this writes to the response.</summary>
        void End();

        void Flush();

        Task FlushAsync(CancellationToken token = default);

        bool IsClosed { get; }

        void SetContentLength(long contentLength);

        bool KeepAlive { get; set; }

        bool HasStarted { get; }

        Dictionary<string, object> Items { get; }
    }
}
