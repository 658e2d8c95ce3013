// Stand-in for ServiceStack's CancellableRequestsFeature (no registry serves ServiceStack): a
// service makes its request cancellable by its X-Tag header; /current-requests/{Tag}/cancel
// cancels it.
using System;
using System.Collections.Concurrent;
using System.Runtime.Serialization;
using System.Threading;
using ServiceStack.Web;

namespace ServiceStack
{
    public interface ICancellableRequest : IDisposable
    {
        CancellationToken Token { get; }

        TimeSpan Elapsed { get; }
    }

    public class CancellableRequestsFeature : IPlugin
    {
        public string AtPath { get; set; } = "/current-requests";

        internal static readonly ConcurrentDictionary<string, CancellableRequest> RequestsMap = new ConcurrentDictionary<string, CancellableRequest>();

        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(CancelRequestService), AtPath + "/{Tag}/cancel");
        }

        internal sealed class CancellableRequest : ICancellableRequest
        {
            private readonly string tag;
            private readonly System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();

            public CancellableRequest(string tag)
            {
                this.tag = tag;
                TokenSource = new CancellationTokenSource();
            }

            public CancellationTokenSource TokenSource { get; }

            public CancellationToken Token => TokenSource.Token;

            public TimeSpan Elapsed => stopwatch.Elapsed;

            public void Dispose()
            {
                RequestsMap.TryRemove(tag, out _);
                TokenSource.Dispose();
            }
        }
    }

    public static class CancellableRequestsExtensions
    {
        /// <summary>Makes the request cancellable under its X-Tag header (a new tag when it has none, also sent back in X-Tag).</summary>
        public static ICancellableRequest CreateCancellableRequest(this IRequest req)
        {
            var tag = req.GetHeader(HttpHeaders.XTag);
            if (string.IsNullOrEmpty(tag))
            {
                tag = Guid.NewGuid().ToString("N");
                req.Response?.AddHeader(HttpHeaders.XTag, tag);
            }
            var cancellable = new CancellableRequestsFeature.CancellableRequest(tag);
            CancellableRequestsFeature.RequestsMap[tag] = cancellable;
            req.Items[Keywords.CancellationToken] = cancellable.Token;
            return cancellable;
        }

        public static ICancellableRequest GetCancellableRequest(this IRequest req, string tag) =>
            CancellableRequestsFeature.RequestsMap.TryGetValue(tag, out var cancellable) ? cancellable : null;
    }

    [DataContract]
    public class CancelRequest : IReturn<CancelRequestResponse>
    {
        [DataMember(Order = 1)]
        public string Tag { get; set; }
    }

    [DataContract]
    public class CancelRequestResponse
    {
        [DataMember(Order = 1)]
        public string Tag { get; set; }

        [DataMember(Order = 2)]
        public TimeSpan Elapsed { get; set; }

        [DataMember(Order = 3)]
        public ResponseStatus ResponseStatus { get; set; }
    }

    public class CancelRequestService : Service
    {
        public object Any(CancelRequest request)
        {
            if (string.IsNullOrEmpty(request.Tag))
                throw new ArgumentNullException(nameof(request.Tag));
            if (!CancellableRequestsFeature.RequestsMap.TryGetValue(request.Tag, out var cancellable))
                throw HttpError.NotFound($"Request with Tag '{request.Tag}' does not exist");
            cancellable.TokenSource.Cancel();
            return new CancelRequestResponse { Tag = request.Tag, Elapsed = cancellable.Elapsed };
        }
    }
}
