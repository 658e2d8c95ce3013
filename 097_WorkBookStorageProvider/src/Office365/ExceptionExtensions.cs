/*
 * Strips an AggregateException holding exactly one inner exception; any other exception,
 * multi-inner aggregates included, returns unchanged.
 */
using System;

namespace WorkBook.StorageProvider.Office365
{
    static class ExceptionExtensions
    {
        public static Exception Unwrap(this Exception ex)
        {
            if (ex is AggregateException aex)
                if (aex.InnerExceptions.Count == 1)
                    return aex.InnerException;
            return ex;
        }
    }
}
