/*
 * Attribute giving one method a string.Format key pattern that is filled with its call arguments,
 * plus a separate pattern for removing all its entries; argument-count checking is on by default.
 */
using System;

namespace WorkBook.RestEngine.Shared.Cache
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CacheKeyAttribute : Attribute
    {
        public string KeyPattern { get; }
        public string RemoveAllPattern { get; }
        public bool ValidateNumberOfArguments { get; }

        public CacheKeyAttribute(string keyPattern, string removeAllPattern, bool validateNumberOfArgumentsIn = true)
        {
            KeyPattern = keyPattern;
            RemoveAllPattern = removeAllPattern;
            ValidateNumberOfArguments = validateNumberOfArgumentsIn;
        }
    }
}
