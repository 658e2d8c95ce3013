/*
 * Evicts cached results through the wrapped cache client. Remove computes one exact key with
 * CacheKeyProvider from a call expression. Each RemoveAll overload resolves to one or more methods
 * and calls RemoveByPattern with each method's wildcard or RemoveAllPattern.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Castle.DynamicProxy;
using ServiceStack;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Cache
{
    internal class CacheRemover
    {
        readonly ICacheClient cacheClient;

        public CacheRemover(ICacheClient cacheClient)
        {
            this.cacheClient = cacheClient;
        }

        CacheKeyProvider GetCacheKeyProvider<T>()
        {
            return new CacheKeyProvider();
        }

        public void Remove<T>(Expression<Action<T>> expression) where T : class
        {
            string key = GetCacheKeyProvider<T>().GetKey(expression);
            cacheClient.Remove(key);
        }

        public void RemoveAll(MethodInfo methodInfo)
        {
            string pattern = new CacheKeyProvider().GetKeyPattern(methodInfo);
            cacheClient.RemoveByPattern(pattern);
        }

        public void RemoveAll<T>(string methodName) where T : class
        {
            // GetMethod searches public methods by name, so an overloaded name makes it throw
            // AmbiguousMatchException.
            RemoveAll(typeof(T).GetMethod(methodName));
        }

        public void RemoveAll<T>() where T : class
        {
            RemoveAll(typeof(T));
        }

        public void RemoveAll(Type type)
        {
            var keyProvider = new CacheKeyProvider();
            // Each public method the type reports gets its own pattern and its own RemoveByPattern
            // call.
            foreach (var methodInfo in type.GetMethods())
            {
                string pattern = keyProvider.GetKeyPattern(methodInfo);
                cacheClient.RemoveByPattern(pattern);
            }
        }

        public void RemoveAll<T>(Expression<Action<T>> expression) where T : class
        {
            // The direct cast throws InvalidCastException when the body is not a method call;
            // argument values play no part because only the method's pattern is used.
            var m = (MethodCallExpression)expression.Body;
            RemoveAll(m.Method);
        }
    }
}
