/*
 * Exception with three forwarding constructors. IOStorageProvider throws it in place of
 * ArgumentException, passing on the message and that exception's InnerException.
 */
namespace WorkBook.StorageProvider.SystemIO
{
    public class IlligalCharacterException : Exception
    {
        public IlligalCharacterException()
        {
        }

        public IlligalCharacterException(string? message) : base(message)
        {
        }

        public IlligalCharacterException(string? message, Exception? innerException) : base(message, innerException)
        {
        }
    }
}
