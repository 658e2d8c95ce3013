/*
 * Plain exception that carries only a caller-supplied message and adds no other data.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Exceptions
{
    public class InvalidAPIKeyExpiryException : Exception
    {
        public InvalidAPIKeyExpiryException(string message) : base(message)
        {
        }
    }
}
