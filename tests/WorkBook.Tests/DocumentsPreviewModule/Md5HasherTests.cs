/*
 * Checks that Md5Hasher gives a stream the same hash as its bytes and leaves the stream at
 * position 0 afterward. It also checks that the hash equals the ServiceStack JSON serialization of
 * the MD5 digest.
 */
using System.IO;
using System.Security.Cryptography;
using ServiceStack.Text;
using WorkBook.Documents.Preview.Module.Services.Logic;
using Xunit;

namespace WorkBook.Tests.DocumentsPreview
{
    public class Md5HasherTests
    {
        [Fact]
        public void A_stream_hashes_like_its_bytes_and_is_rewound_for_the_next_reader()
        {
            var bytes = new byte[] { 1, 2, 3, 4, 5, 6, 7 };
            using var stream = new MemoryStream(bytes);

            var fromStream = Md5Hasher.Hash(stream);

            Assert.Equal(Md5Hasher.Hash(bytes), fromStream);
            Assert.Equal(0, stream.Position);
            Assert.Equal(JsonSerializer.SerializeToString(MD5.HashData(bytes)), fromStream);
        }
    }
}
