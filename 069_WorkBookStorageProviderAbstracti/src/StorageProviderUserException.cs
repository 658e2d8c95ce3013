using System;

namespace WorkBook.StorageProvider.Abstractions
{
    /// <summary>
    /// A storage operation failed for a reason the user can act on (a name already taken, a missing
    /// folder, a storage not authenticated yet); the message is meant to be shown to the user.
    /// </summary>
    public class StorageProviderUserException : Exception
    {
        public StorageProviderUserException(string message) : base(message)
        {
        }
    }
}
