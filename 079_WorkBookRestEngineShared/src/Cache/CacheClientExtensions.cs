using System;
using System.Linq.Expressions;
using Castle.DynamicProxy;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Shared.Cache
{
    /// <summary>
    /// Entry points for wrapping a service in a caching proxy and for evicting what it cached.
    /// </summary>
    public static class CacheClientExtensions
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        /// <summary>
        /// Castle builds an interface proxy around target, so only calls made through the returned
        /// interface are cached.
        /// </summary>
        public static TInterface ApplyTo<TInterface>(this ICacheClient cacheClient, TInterface target) where TInterface : class
        {
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }
            if (!typeof(TInterface).IsInterface)
            {
                throw new ArgumentException("Please provide interface (not a class) as a generic parameter to ApplyTo<TInterface>");
            }

            // The generator is shared so that Castle reuses the proxy types it generates instead
            // of emitting new ones on each call.
            return generator.CreateInterfaceProxyWithTarget(target, new CachingInterception<TInterface>(cacheClient));
        }

        /// <summary>
        /// Evicts exactly one entry. The key is rebuilt from the call's method and evaluated
        /// arguments, so they must match the cached call.
        /// </summary>
        public static void Remove<T>(this ICacheClient cacheClient, Expression<Action<T>> expression) where T : class
        {
            new CacheRemover(cacheClient).Remove(expression);
        }

        /// <summary>
        /// Remove all cache entries that are associated with methodInfo.
        /// </summary>
        public static void RemoveAll<T>(this ICacheClient cacheClient, System.Reflection.MethodInfo methodInfo) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll(methodInfo);
        }

        /// <summary>
        /// Remove all cache entries that are associated with method methodName in type T.
        /// </summary>
        public static void RemoveAll<T>(this ICacheClient cacheClient, string methodName) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll<T>(methodName);
        }

        /// <summary>
        /// Remove all cache entries that part of type T.
        /// </summary>
        public static void RemoveAll<T>(this ICacheClient cacheClient) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll<T>();
        }

        /// <summary>
        /// Remove all cache entries that are associated with type.
        /// </summary>
        public static void RemoveAll(this ICacheClient cacheClient, Type type)
        {
            new CacheRemover(cacheClient).RemoveAll(type);
        }

        /// <summary>
        /// Remove all cache entries where expression is a method call.
        /// </summary>
        public static void RemoveAll<T>(this ICacheClient cacheClient, Expression<Action<T>> expression) where T : class
        {
            new CacheRemover(cacheClient).RemoveAll(expression);
        }
    }
}
