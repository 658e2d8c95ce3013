using System;
using System.Linq.Expressions;
using System.Reflection;
using ServiceStack;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Shared.Cache
{
    /// <summary>
    /// Turns method references into cache keys or patterns and evicts the matching entries.
    /// </summary>
    internal class CacheRemover
    {
        private readonly ICacheClient cacheClient;

        public CacheRemover(ICacheClient cacheClient)
        {
            this.cacheClient = cacheClient;
        }

        /// <summary>
        /// T is unused; a new provider is returned every time.
        /// </summary>
        private CacheKeyProvider GetCacheKeyProvider<T>() => new CacheKeyProvider();

        public void Remove<T>(Expression<Action<T>> expression) where T : class
        {
            string key = GetCacheKeyProvider<T>().GetKey(expression);
            cacheClient.Remove(key);
        }

        /// <summary>
        /// Remove all cache entries that are associated with methodInfo.
        /// </summary>
        public void RemoveAll(MethodInfo methodInfo)
        {
            var pattern = new CacheKeyProvider().GetKeyPattern(methodInfo);
            cacheClient.RemoveByPattern(pattern);
        }

        /// <summary>
        /// Remove all cache entries that are associated with method methodName in type T.
        /// </summary>
        public void RemoveAll<T>(string methodName) where T : class
        {
            // GetMethod throws AmbiguousMatchException for overloaded names, and returns null when
            // no such method exists.
            RemoveAll(typeof(T).GetMethod(methodName));
        }

        /// <summary>
        /// Remove all cache entries that part of type T.
        /// </summary>
        public void RemoveAll<T>() where T : class
        {
            RemoveAll(typeof(T));
        }

        /// <summary>
        /// Remove all cache entries that are associated with type.
        /// </summary>
        public void RemoveAll(Type type)
        {
            var cacheKeyProvider = new CacheKeyProvider();
            foreach (var method in type.GetMethods())
            {
                var pattern = cacheKeyProvider.GetKeyPattern(method);
                cacheClient.RemoveByPattern(pattern);
            }
        }

        /// <summary>
        /// Remove all cache entries where expression is a method call
        /// </summary>
        public void RemoveAll<T>(Expression<Action<T>> expression) where T : class
        {
            // The cast throws InvalidCastException when the body is not a method call.
            var methodCallExpression = (MethodCallExpression)expression.Body;
            RemoveAll(methodCallExpression.Method);
        }
    }
}
