/*
 * Exception type with one constructor that passes a message to Exception.
 */
namespace WorkBook.StorageProvider.ShareFile
{
    public class ShareFileCannotUploadToRootException : Exception
    {
        public ShareFileCannotUploadToRootException(string message) : base(message)
        {
        }
    }
}
