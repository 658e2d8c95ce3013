/*
 * Searches an exception and everything it wraps for a WorkBookMessageException, optionally one
 * carrying a given MessageEnum, so callers can test for a specific message error however deeply it
 * was nested.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Exceptions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Search is depth-first: the exception itself, then each AggregateException inner in
        /// order, then InnerException; the first match wins and null means none matched.
        /// </summary>
        public static WorkBookMessageException UnwrapWorkBookMessageException(this Exception ex, MessageEnum? messageEnum = null)
        {
            if (ex == null)
                return null;

            var wbEx = ex as WorkBookMessageException;
            if (wbEx != null && (!messageEnum.HasValue || wbEx.MessageEnum == messageEnum.Value))
                return wbEx;

            var aggregate = ex as AggregateException;
            if (aggregate != null)
            {
                foreach (Exception nested in aggregate.InnerExceptions)
                {
                    WorkBookMessageException nestedEx = UnwrapWorkBookMessageException(nested, messageEnum);
                    if (nestedEx != null)
                        return nestedEx;
                }
            }

            return ex.InnerException != null
                ? UnwrapWorkBookMessageException(ex.InnerException, messageEnum)
                : null;
        }

        public static bool IsWorkBookMessageException(this Exception ex, MessageEnum messageEnum)
        {
            // True for any match found anywhere in the chain.
            return UnwrapWorkBookMessageException(ex, messageEnum) != null;
        }
    }
}
