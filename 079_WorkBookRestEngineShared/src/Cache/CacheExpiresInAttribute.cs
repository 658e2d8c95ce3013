/*
 * Attribute that turns a time unit and a count into the cache lifetime that the caching
 * interceptor reads from ExpiresIn when it stores a method's result.
 */
using System;

namespace WorkBook.RestEngine.Shared.Cache
{
    public class CacheExpiresInAttribute : Attribute
    {
        public enum TimeUnit
        {
            Second,
            Minute,
            Hour,
            Never
        }

        public CacheExpiresInAttribute(TimeUnit unit, int count = 0)
        {
            ExpiresIn = GetExpiresIn(unit, count);
        }

        private TimeSpan GetExpiresIn(TimeUnit unit, int count)
        {
            switch (unit)
            {
                case TimeUnit.Second:
                    return TimeSpan.FromSeconds(count);

                case TimeUnit.Minute:
                    return TimeSpan.FromMinutes(count);

                case TimeUnit.Hour:
                    return TimeSpan.FromHours(count);

                // Never ignores the count and yields TimeSpan.MaxValue, which the interceptor
                // takes to mean storing with no expiry; for the other units an omitted count gives
                // a zero span.
                case TimeUnit.Never:
                    return TimeSpan.MaxValue;
                default:
                    throw new ArgumentException(nameof(unit));
            }
        }

        public TimeSpan ExpiresIn { get; }
    }
}
