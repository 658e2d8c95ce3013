/*
 * Declares an exception type that carries a message and can wrap the exception that caused it.
 */
using System;

namespace WorkBook.License
{
    public class LicenseKeyRenewalException : Exception
    {
        public LicenseKeyRenewalException(string message) : base(message) { }
        /// <summary>
        /// The wrapped cause is exposed as InnerException.
        /// </summary>
        public LicenseKeyRenewalException(string message, Exception innerException) : base(message, innerException) { }
    }
}
