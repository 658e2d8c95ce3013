// Stand-in for ServiceStack's buffered response stream (IResponse.UseBufferedStream) on ASP.NET Core
// (no registry serves ServiceStack): writes, also synchronous ones, go to memory; a flush (or
// closing) sends them to the response body with the server's asynchronous API.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.Host.NetCore
{
    public class BufferedResponseStream : Stream
    {
        private readonly Stream body;
        private readonly MemoryStream buffer = new MemoryStream();
        private long written;

        public BufferedResponseStream(Stream body)
        {
            this.body = body ?? throw new ArgumentNullException(nameof(body));
        }

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override long Length => written + buffer.Length;

        public override long Position
        {
            get => Length;
            set => throw new NotSupportedException();
        }

        public override void Write(byte[] data, int offset, int count) => buffer.Write(data, offset, count);

        public override Task WriteAsync(byte[] data, int offset, int count, CancellationToken cancellationToken)
        {
            buffer.Write(data, offset, count);
            return Task.CompletedTask;
        }

        /// <summary>A synchronous flush keeps the data in memory (the server does not allow synchronous writes).</summary>
        public override void Flush()
        {
        }

        /// <summary>Sends what is in memory to the response body.</summary>
        public override async Task FlushAsync(CancellationToken cancellationToken)
        {
            if (buffer.Length == 0)
                return;
            buffer.Position = 0;
            await buffer.CopyToAsync(body, 81920, cancellationToken).ConfigureAwait(false);
            written += buffer.Length;
            buffer.SetLength(0);
            await body.FlushAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>Closing sends the rest; the response body itself stays open for the host.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                FlushAsync(CancellationToken.None).GetAwaiter().GetResult();
            base.Dispose(disposing);
        }

#if !NETFRAMEWORK // (Stream.DisposeAsync is .NET only)
        public override async ValueTask DisposeAsync()
        {
            await FlushAsync(CancellationToken.None).ConfigureAwait(false);
            await base.DisposeAsync().ConfigureAwait(false);
        }
#endif

        public override int Read(byte[] data, int offset, int count) => throw new NotSupportedException();

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
