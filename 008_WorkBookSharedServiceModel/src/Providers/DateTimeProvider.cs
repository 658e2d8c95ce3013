using ServiceStack;
using System;
using System.Diagnostics.CodeAnalysis;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.Utility; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Providers
{
    /// <summary>
    /// Testable DateTime Service.
    /// </summary>
    public class DateTimeProvider : IDateTimeProvider
    {
        /// <summary>
        /// Callers read time through IDateTimeProvider so tests can substitute a fixed clock.
        /// </summary>
        public DateTime UtcNow => DateTime.UtcNow;

        /// <summary>
        /// Local server time, not UTC; keep stored values on UtcNow.
        /// </summary>
        public DateTime Now => DateTime.Now;
    }
}
