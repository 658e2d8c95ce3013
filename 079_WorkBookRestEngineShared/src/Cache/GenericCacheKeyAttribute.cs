/*
 * Attribute like CacheKey for generic methods: the key pattern is filled with the generic type
 * names first and then the call arguments.
 */
using System;

namespace WorkBook.RestEngine.Shared.Cache
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class GenericCacheKeyAttribute:Attribute
    {
        public string KeyPattern { get; }
        public string RemoveAllPattern { get; }
        public bool ValidateNumberOfArguments { get; }

        public GenericCacheKeyAttribute(string keyPattern, string removeAllPattern, bool validateNumberOfArgumentsIn = true)
        {
            KeyPattern = keyPattern;
            RemoveAllPattern = removeAllPattern;
            ValidateNumberOfArguments = validateNumberOfArgumentsIn;
        }
    }
}
