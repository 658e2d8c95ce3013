/*
 * Two method attributes of identical shape. Each gives CacheKeyProvider a composite format pattern
 * for a method's cache key and a pattern that RemoveAll uses to evict that method's entries;
 * ValidateNumberOfArguments turns on the placeholder-count check.
 */
using System;

namespace WorkBook.RestEngine.Cache
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CacheKeyAttribute : Attribute
    {
        public string KeyPattern { get; }
        public string RemoveAllPattern { get; }
        public bool ValidateNumberOfArguments { get; }

        public CacheKeyAttribute(string keyPattern, string removeAllPattern,
            bool validateNumberOfArgumentsIn = true)
        {
            KeyPattern = keyPattern;
            RemoveAllPattern = removeAllPattern;
            ValidateNumberOfArguments = validateNumberOfArgumentsIn;
        }
    }

    /// <summary>
    /// The generic variant's placeholders start with the full names of the method's generic type
    /// arguments and continue with the call arguments, so {0} is the first type argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class GenericCacheKeyAttribute : Attribute
    {
        public string KeyPattern { get; }
        public string RemoveAllPattern { get; }
        public bool ValidateNumberOfArguments { get; }

        public GenericCacheKeyAttribute(string keyPattern, string removeAllPattern,
            bool validateNumberOfArgumentsIn = true)
        {
            KeyPattern = keyPattern;
            RemoveAllPattern = removeAllPattern;
            ValidateNumberOfArguments = validateNumberOfArgumentsIn;
        }
    }
}
