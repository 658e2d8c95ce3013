using System.IO;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// The uploaded body of a request DTO that reads its body as a stream (IRequiresRequestStream), in a form whose
    /// Length the services can check before they store it: a seekable stream is used as it is (rewound), any other is
    /// copied into memory first. Written from its callers (084 whiteboard files, 029 expense receipts).
    /// </summary>
    public static class RequestStreamExtensions
    {
        public static async Task<Stream> GetSeekableRequestStreamAsync(this IRequiresRequestStream request)
        {
            var stream = request?.RequestStream;
            if (stream == null)
                return null;

            if (stream.CanSeek)
            {
                stream.Position = 0;
                return stream;
            }

            var copy = new MemoryStream();
            await stream.CopyToAsync(copy).ConfigureAwait(false);
            copy.Position = 0;
            request.RequestStream = copy;
            return copy;
        }
    }
}
