/*
 * Lists the states an uploaded file can be in, from pending through removal.
 */
namespace WorkBook.Client.Entities
{
    public enum UploadFileStatus
    {
        Pending,
        Uploading,
        Complete,
        Error,
        Canceled,
        Removed
    }
}
