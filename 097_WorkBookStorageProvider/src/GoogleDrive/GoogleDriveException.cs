/*
 * Base exception for Google Drive errors; its constructors forward to Exception, and the protected
 * one taking SerializationInfo lets this [Serializable] type be rebuilt from serialized data.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace WorkBook.StorageProvider.GoogleDrive
{
    [Serializable]
    public class GoogleDriveException : Exception
    {
        public GoogleDriveException()
        {
        }

        public GoogleDriveException(string message) : base(message)
        {
        }

        public GoogleDriveException(string message, Exception inner) : base(message, inner)
        {
        }

        protected GoogleDriveException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
