/*
 * Castle interceptor that serves proxied interface calls from a ServiceStack cache. Each call is
 * routed by reflection to InterceptInternal, which builds a key with CacheKeyProvider and returns
 * the cached value when the key exists; otherwise it runs the real method and stores the result.
 * DoNotCacheAttribute bypasses the cache entirely, and CacheExpiresInAttribute controls how long a
 * stored result lives.
 */
using System;
using System.Reflection;
using Castle.DynamicProxy;
using ServiceStack;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Cache
{
    internal class CachingInterception<T> : IInterceptor where T : class
    {
        readonly ICacheClient _cacheClient;

        public CachingInterception(ICacheClient cacheClient)
        {
            _cacheClient = cacheClient;
        }

        public void Intercept(IInvocation invocation)
        {
            invocation.ThrowIfNull("invocation");

            // InterceptInternal is private and generic, so it is found by name on
            // CachingInterception<T>, closed over the invocation's target type and invoked on this
            // instance.
            GetInterceptInternalMethod(invocation.TargetType)
                .Invoke(this, new object[1] { invocation });
        }

        static Type GetCachingInterceptionType(Type cachedObjectType)
        {
            return typeof(CachingInterception<>).MakeGenericType(cachedObjectType);
        }

        static MethodInfo GetInterceptInternalMethod(Type cachedObjectType)
        {
            return GetCachingInterceptionType(typeof(T))
                .GetMethod("InterceptInternal", BindingFlags.NonPublic | BindingFlags.Instance)
                .MakeGenericMethod(cachedObjectType);
        }

        // ReSharper disable once UnusedMember.Local
        // ReSharper disable once UnusedParameter.Local
        void InterceptInternal<TResult>(IInvocation invocation) where TResult : class
        {
            invocation.ThrowIfNull("invocation");
            invocation.ReturnValue = GetReturnValue(invocation);
        }

        object GetReturnValue(IInvocation invocation)
        {
            if (IsCacheable(invocation.Method))
            {
                string key = new CacheKeyProvider().GetKey(invocation.Method, invocation.Arguments);

                // On a miss, the real method runs once and its result is stored under the same
                // key, so the next identical call is a hit.
                if (!TryGetCachedResult(invocation, key, out object result))
                {
                    result = GetOriginalResult(invocation);
                    StoreResultInCache(invocation, key, result);
                }

                return result;
            }

            return GetOriginalResult(invocation);
        }

        void StoreResultInCache(IInvocation invocation, string key, object result)
        {
            TimeSpan expiresIn = CacheExpiresIn(invocation.Method);
            // TimeSpan.MaxValue comes from a missing attribute or from TimeUnit.Never and selects
            // the Set overload without expiry.
            if (expiresIn != TimeSpan.MaxValue)
                _cacheClient.Set(key, result, expiresIn);
            else
                _cacheClient.Set(key, result);
        }

        static bool IsCacheable(MethodInfo info)
        {
            // Caching is opt-out: every method without DoNotCacheAttribute is cached.
            return !info.HasAttribute<DoNotCacheAttribute>();
        }

        static TimeSpan CacheExpiresIn(MethodInfo info)
        {
            CacheExpiresInAttribute attr = info.FirstAttribute<CacheExpiresInAttribute>();
            return attr == null ? TimeSpan.MaxValue : attr.ExpiresIn;
        }

        bool TryGetCachedResult(IInvocation invocation, string key, out object returnValue)
        {
            MethodInfo methodInfo = invocation.Method;

            // For generic methods the value is read as object and converted to the return type
            // with ConvertToSafe; otherwise Get is closed directly over the return type.
            if (methodInfo.IsGenericMethod)
                returnValue = GetValueFromCache(typeof(object), key).ConvertToSafe(invocation.Method.ReturnType);
            else
                returnValue = GetValueFromCache(methodInfo.ReturnType, key);

            // A hit is decided by the key's time to live, not by the value that was read, so a
            // stored null or default value still counts as cached.
            return KeyStillExistInCache(key);
        }

        bool KeyStillExistInCache(string key)
        {
            return _cacheClient.GetTimeToLive(key) != null;
        }

        object GetValueFromCache(Type returnType, string key)
        {
            // ICacheClient.Get<T> is generic, so it is closed over a runtime type by reflection.
            return typeof(ICacheClient)
                .GetMethod("Get", BindingFlags.Public | BindingFlags.Instance)
                .MakeGenericMethod(returnType)
                .Invoke(_cacheClient, new object[1] { key });
        }

        object GetOriginalResult(IInvocation invocation)
        {
            invocation.Proceed();
            return invocation.ReturnValue;
        }
    }
}
