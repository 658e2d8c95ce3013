// Stand-in for Microsoft Graph's ChunkedUploadProvider (3.x request-builder API; see the csproj): sends a
// stream to an upload session in byte ranges.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
    /// <summary>One byte range of the upload.</summary>
    public class UploadChunkRequest
    {
        public UploadChunkRequest(string sessionUrl, long rangeBegin, long rangeEnd, long totalSessionLength)
        {
            RequestUrl = sessionUrl;
            RangeBegin = rangeBegin;
            RangeEnd = rangeEnd;
            TotalSessionLength = totalSessionLength;
        }

        public string RequestUrl { get; }
        public long RangeBegin { get; }
        public long RangeEnd { get; }
        public long TotalSessionLength { get; }
        public int RangeLength => (int)(RangeEnd - RangeBegin + 1);
    }

    public class UploadChunkResult
    {
        public UploadSession UploadSession { get; set; }
        public DriveItem ItemResponse { get; set; }
        public bool UploadSucceeded => ItemResponse != null;
    }

    /// <summary>
    /// Splits the stream into ranges of at most <c>maxChunkSize</c> bytes (a multiple of 320 KiB, as the
    /// service asks) and PUTs each to the session's pre-authorised upload URL.
    /// </summary>
    public class ChunkedUploadProvider
    {
        private const int RequiredChunkSizeIncrement = 320 * 1024;
        private static readonly HttpClient uploadClient = new HttpClient();

        private readonly UploadSession session;
        private readonly Stream uploadStream;
        private readonly int maxChunkSize;

        /// <summary>
        /// The client argument is never used: each range goes through the shared static HttpClient
        /// above, not through the client's HTTP provider as in the SDK, so no handler of the client
        /// sees the upload.
        /// </summary>
        public ChunkedUploadProvider(UploadSession session, IBaseClient client, Stream uploadStream, int maxChunkSize = -1)
        {
            if (!uploadStream.CanRead || !uploadStream.CanSeek)
                throw new ArgumentException("Must provide a stream that can read and seek.", nameof(uploadStream));
            this.session = session ?? throw new ArgumentNullException(nameof(session));
            this.uploadStream = uploadStream;
            this.maxChunkSize = maxChunkSize < 0 ? 5 * 1024 * 1024 : maxChunkSize;
            if (this.maxChunkSize % RequiredChunkSizeIncrement != 0)
                throw new ArgumentException("Max chunk size must be a multiple of 320 KiB.", nameof(maxChunkSize));
        }

        /// <summary>
        /// Ranges always cover the whole stream from byte 0 and ignore the session's
        /// NextExpectedRanges, whereas the SDK splits only the ranges the session still expects;
        /// this stub also has no UploadAsync loop, so a caller sends each range itself.
        /// </summary>
        public IEnumerable<UploadChunkRequest> GetUploadChunkRequests()
        {
            var total = uploadStream.Length;
            for (long begin = 0; begin < total; begin += maxChunkSize)
            {
                var end = Math.Min(begin + maxChunkSize, total) - 1;
                yield return new UploadChunkRequest(session.UploadUrl, begin, end, total);
            }
        }

        /// <summary>Sends one range; a failure goes into <paramref name="exceptionTrackingList"/> instead of being thrown.</summary>
        public async Task<UploadChunkResult> GetChunkRequestResponseAsync(UploadChunkRequest request, ICollection<Exception> exceptionTrackingList)
        {
            try
            {
                var buffer = new byte[request.RangeLength];
                uploadStream.Seek(request.RangeBegin, SeekOrigin.Begin);
                var read = 0;
                while (read < buffer.Length)
                {
                    var n = await uploadStream.ReadAsync(buffer, read, buffer.Length - read).ConfigureAwait(false);
                    if (n == 0)
                        break;
                    read += n;
                }

                using (var message = new HttpRequestMessage(HttpMethod.Put, request.RequestUrl))
                {
                    message.Content = new ByteArrayContent(buffer, 0, read);
                    message.Content.Headers.ContentRange = new ContentRangeHeaderValue(request.RangeBegin, request.RangeBegin + read - 1, request.TotalSessionLength);
                    using (var response = await uploadClient.SendAsync(message, CancellationToken.None).ConfigureAwait(false))
                    {
                        var body = response.Content != null ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;
                        var serializer = new Serializer();
                        if (!response.IsSuccessStatusCode)
                            throw new ServiceException(serializer.DeserializeObject<ErrorResponse>(body)?.Error ?? new Error { Code = response.StatusCode.ToString(), Message = body }, response.StatusCode);
                        // 200/201 carry the finished item, 202 the session with the ranges still expected.
                        return (int)response.StatusCode == 202
                            ? new UploadChunkResult { UploadSession = serializer.DeserializeObject<UploadSession>(body) }
                            : new UploadChunkResult { ItemResponse = serializer.DeserializeObject<DriveItem>(body) };
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionTrackingList.Add(ex);
                return new UploadChunkResult();
            }
        }
    }
}
