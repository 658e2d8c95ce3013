/*
 * Castle DynamicProxy interceptor that serves an interface's method calls from an ICacheClient.
 * Each call is redirected through reflection to a generic InterceptInternal. Methods that return a
 * value and lack DoNotCache get a key from CacheKeyProvider and are looked up in the cache; on a
 * miss the real target runs and its result is stored, with the lifetime taken from CacheExpiresIn.
 * Void or DoNotCache methods always run the target.
 */
using System;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using ServiceStack;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Shared.Cache
{
    internal class CachingInterception<T> : IInterceptor where T : class
    {
        private readonly ICacheClient _cacheClient;

        public CachingInterception(ICacheClient cacheClient)
        {
            _cacheClient = cacheClient;
        }

        public void Intercept(IInvocation invocation)
        {
            if (invocation == null)
                throw new ArgumentNullException(nameof(invocation));

            var method = GetInterceptInternalMethod(invocation.TargetType);
            // DoNotWrapExceptions lets an exception thrown by the target reach the caller as
            // itself rather than wrapped in TargetInvocationException.
            method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, new object[] { invocation }, null);
        }

        private static Type GetCachingInterceptionType(Type cachedObjectType)
        {
            return typeof(CachingInterception<>).MakeGenericType(cachedObjectType);
        }

        private static MethodInfo GetInterceptInternalMethod(Type cachedObjectType)
        {
            // Closes CachingInterception over the same T, then closes InterceptInternal over the
            // runtime target type, which must be a class to meet its constraint.
            return GetCachingInterceptionType(typeof(T))
                .GetMethod("InterceptInternal", BindingFlags.Instance | BindingFlags.NonPublic)
                .MakeGenericMethod(cachedObjectType);
        }

        private void InterceptInternal<TResult>(IInvocation invocation)
            where TResult : class
        {
            if (invocation == null)
                throw new ArgumentNullException(nameof(invocation));
            invocation.ReturnValue = GetReturnValue(invocation);
        }

        private object GetReturnValue(IInvocation invocation)
        {
            // Every method with a return value is cached unless it is marked DoNotCache.
            if (IsCacheable(invocation.Method))
            {
                // The key comes from GenericCacheKey or CacheKey attributes if present, otherwise
                // from the method's full name, parameter types and bracketed argument values.
                string key = new CacheKeyProvider().GetKey(invocation.Method, invocation.Arguments);

                object result;
                if (TryGetCachedResult(invocation, key, out result))
                {
                    return result;
                }

                result = GetOriginalResult(invocation);
                StoreResultInCache(invocation, key, result);

                return result;
            }

            return GetOriginalResult(invocation);
        }

        private void StoreResultInCache(IInvocation invocation, string key, object result)
        {
            var expiresIn = CacheExpiresIn(invocation.Method);
            // MaxValue means no CacheExpiresIn lifetime applies, so the entry is stored without an
            // expiry.
            if (expiresIn != TimeSpan.MaxValue)
            {
                _cacheClient.Set(key, result, expiresIn);
            }
            else
            {
                _cacheClient.Set(key, result);
            }
        }

        private static bool IsCacheable(MethodInfo info)
        {
            return info.ReturnType != typeof(void) && info.GetCustomAttribute<DoNotCacheAttribute>() == null;
        }

        private static TimeSpan CacheExpiresIn(MethodInfo info)
        {
            // Only the first CacheExpiresIn attribute counts; with none, MaxValue is returned.
            return info.GetCustomAttributes<CacheExpiresInAttribute>().FirstOrDefault()?.ExpiresIn ?? TimeSpan.MaxValue;
        }

        private bool TryGetCachedResult(IInvocation invocation, string key, out object returnValue)
        {
            MethodInfo info = invocation.Method;
            if (info.IsGenericMethod)
            {
                // A generic method's return type may be open at this point, so the value is read
                // as object and then converted to the return type.
                returnValue = GetValueFromCache(typeof(object), key).ConvertToSafe(invocation.Method.ReturnType);
            }
            else
            {
                returnValue = GetValueFromCache(info.ReturnType, key);
            }
            // The value is read before this check. A hit is decided by whether the key has a time
            // to live, not by whether the value read was null.
            return KeyStillExistInCache(key);
        }

        private bool KeyStillExistInCache(string key)
        {
            return _cacheClient.GetTimeToLive(key).HasValue;
        }

        private object GetValueFromCache(Type returnType, string key)
        {
            // Get<T> is closed at runtime because the return type is only known from the
            // invocation.
            return typeof(ICacheClient).GetMethod("Get", BindingFlags.Instance | BindingFlags.Public)
                .MakeGenericMethod(returnType)
                .Invoke(_cacheClient, new object[] { key });
        }

        private object GetOriginalResult(IInvocation invocation)
        {
            // Proceed runs the real target, which fills invocation.ReturnValue.
            invocation.Proceed();
            return invocation.ReturnValue;
        }
    }
}
