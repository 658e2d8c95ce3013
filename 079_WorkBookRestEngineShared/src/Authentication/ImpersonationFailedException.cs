using System;
using System.Runtime.Serialization;

namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// An exception indicating that an impersonation wasn't possible.
    /// </summary>
    [Serializable]
    public class ImpersonationFailedException : Exception
    {
        /// <inheritdoc />
        public ImpersonationFailedException()
        {
        }

        /// <inheritdoc />
        public ImpersonationFailedException(string message) : base(message)
        {
        }

        /// <inheritdoc />
        public ImpersonationFailedException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <inheritdoc />
        protected ImpersonationFailedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
