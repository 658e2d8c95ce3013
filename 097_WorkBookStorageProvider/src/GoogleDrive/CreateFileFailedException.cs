/*
 * Exception for a failed Google Drive file creation; it derives from GoogleDriveException, so a
 * catch of the base type also catches it, and every constructor only passes its arguments to the
 * base.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace WorkBook.StorageProvider.GoogleDrive
{
    [Serializable]
    public class CreateFileFailedException : GoogleDriveException
    {
        public CreateFileFailedException()
        {
        }

        public CreateFileFailedException(string message) : base(message)
        {
        }

        public CreateFileFailedException(string message, Exception inner) : base(message, inner)
        {
        }

        protected CreateFileFailedException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
