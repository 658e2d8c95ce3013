/*
 * Serializable exception that adds no state of its own. Each of its four constructors forwards to
 * the matching Exception constructor, including the serialization one.
 */
using System.Runtime.Serialization;

namespace WorkBook.StorageProvider.ShareFile
{
    [Serializable()]
    public class ShareFileMoveFileException : Exception
    {
        public ShareFileMoveFileException()
        {
        }

        public ShareFileMoveFileException(string? message) : base(message)
        {
        }

        public ShareFileMoveFileException(string? message, Exception? innerException) : base(message, innerException)
        {
        }

        protected ShareFileMoveFileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
