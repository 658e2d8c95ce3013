// Stand-in for ServiceStack's Stream.ToBytes() extension (no registry serves ServiceStack; ServiceStack.Text
// 10.5.0, which is served, does not hold it): reads the rest of the stream into a byte array.
using System.IO;

namespace ServiceStack
{
    public static class StreamToBytesExtensions
    {
        public static byte[] ToBytes(this Stream stream)
        {
            if (stream is MemoryStream memory && memory.Position == 0)
                return memory.ToArray();
            using var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }
    }
}
