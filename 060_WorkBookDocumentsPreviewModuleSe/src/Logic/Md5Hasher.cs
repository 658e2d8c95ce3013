/*
 * Computes an MD5 digest of a byte array or stream and returns it as a ServiceStack JSON string,
 * which the preview code uses as an ETag.
 */
using System.IO;
using System.Security.Cryptography;
using ServiceStack.Text;

namespace WorkBook.Documents.Preview.Module.Services.Logic
{
    public static class Md5Hasher
    {
        public static string Hash(byte[] array)
        {
            using MD5 md5 = MD5.Create();
            var hash = md5.ComputeHash(array);
            return JsonSerializer.SerializeToString(hash);
        }
        
        public static string Hash(Stream stream)
        {
            using MD5 md5 = MD5.Create();
            var hash = md5.ComputeHash(stream);
            // Rewinds after hashing so the caller can still read the stream from the start; this
            // needs a seekable stream.
            stream.Seek(0, SeekOrigin.Begin);
            return JsonSerializer.SerializeToString(hash);
        }
    }
}
