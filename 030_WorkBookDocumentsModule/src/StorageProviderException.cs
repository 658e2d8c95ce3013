/*
 * Defines the storage provider exceptions. StorageProviderException is the base, with the usual
 * message, inner-exception and serialization constructors. StorageProviderConfigurationException
 * derives from it, so callers can catch every provider error or only configuration ones.
 */
using System;
using System.Runtime.Serialization;

namespace WorkBook.Documents.Module
{
    [Serializable]
    public class StorageProviderException : Exception
    {
        public StorageProviderException()
        {
        }

        public StorageProviderException(string message) : base(message)
        {
        }

        public StorageProviderException(string message, Exception inner) : base(message, inner)
        {
        }

        protected StorageProviderException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

     public class StorageProviderConfigurationException : StorageProviderException
    {
        public StorageProviderConfigurationException() { }

        public StorageProviderConfigurationException(string message) : base(message) { }

        public StorageProviderConfigurationException(string message, Exception inner) : base(message, inner) { }
    }


}
