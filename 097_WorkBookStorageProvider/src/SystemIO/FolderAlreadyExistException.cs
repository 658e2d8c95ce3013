/*
 * Exception with three constructors that all forward to Exception.
 * IOStorageProvider.MoveDirectoryAsync throws it when a failed move finds the destination
 * directory already present.
 */
namespace WorkBook.StorageProvider.SystemIO
{
    public class FolderAlreadyExistException : Exception
    {
        public FolderAlreadyExistException()
        {
        }

        public FolderAlreadyExistException(string message)
            : base(message)
        {
        }

        public FolderAlreadyExistException(string message,Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
