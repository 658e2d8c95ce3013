/*
 * Method attribute that turns a time unit and a count into the expiry that CachingInterception
 * uses when it stores a proxied call's result.
 */
using System;

namespace WorkBook.RestEngine.Cache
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

        /// <summary>
        /// count defaults to 0, so Second, Minute or Hour given without a count yields a zero
        /// TimeSpan; Never ignores count.
        /// </summary>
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
                case TimeUnit.Never:
                    // TimeSpan.MaxValue is the sentinel that CachingInterception reads as "store
                    // without expiry".
                    return TimeSpan.MaxValue;
                default:
                    throw new ArgumentException("unit");
            }
        }

        public TimeSpan ExpiresIn { get; }
    }
}
