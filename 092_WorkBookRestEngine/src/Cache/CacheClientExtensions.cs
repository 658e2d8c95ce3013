/*
 * Extension methods on a ServiceStack cache client. ApplyTo wraps an interface implementation in a
 * Castle dynamic proxy whose calls pass through CachingInterception. Remove and the RemoveAll
 * overloads each create a fresh CacheRemover to evict entries. CacheKeyProvider builds both the
 * keys a proxied call stores and the keys or patterns removed here, so an eviction hits the
 * entries written by the matching calls.
 */
using System;
using System.Linq.Expressions;
using Castle.DynamicProxy;
using ServiceStack;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Cache
{
    public static class CacheClientExtensions
    {
        /// <summary>
        /// One generator is shared by all calls because Castle's ProxyGenerator caches the proxy
        /// types it builds, and reusing it avoids regenerating them.
        /// </summary>
        static readonly ProxyGenerator generator = new ProxyGenerator();

        public static TInterface ApplyTo<TInterface>(this ICacheClient cacheClient, TInterface target) where TInterface : class
        {
            target.ThrowIfNull("target");

            // CreateInterfaceProxyWithTarget can only proxy interfaces, so a class type argument
            // is rejected here with a clearer message.
            if (!typeof(TInterface).IsInterface)
                throw
                    new ArgumentException("Please provide interface (not a class) as a generic parameter to ApplyTo<TInterface>");

            return generator.CreateInterfaceProxyWithTarget(target, new CachingInterception<TInterface>(cacheClient));
        }

        public static void Remove<T>(this ICacheClient cacheClient, Expression<Action<T>> expression) where T : class
        {
            new CacheRemover(cacheClient).Remove(expression);
        }

        public static void RemoveAll<T>(this ICacheClient cacheClient, System.Reflection.MethodInfo methodInfo) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll(methodInfo);
        }

        public static void RemoveAll<T>(this ICacheClient cacheClient, string methodName) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll<T>(methodName);
        }

        public static void RemoveAll<T>(this ICacheClient cacheClient) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll<T>();
        }

        public static void RemoveAll(this ICacheClient cacheClient, Type type)
        {
            new CacheRemover(cacheClient).RemoveAll(type);
        }

        public static void RemoveAll<T>(this ICacheClient cacheClient, Expression<Action<T>> expression) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll(expression);
        }
    }
}
