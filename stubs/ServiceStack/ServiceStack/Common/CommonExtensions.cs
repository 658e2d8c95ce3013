// Stand-in for small ServiceStack helpers the callers use (collection IsEmpty, dictionary RemoveKey, invariant number
// formatting, basic authentication on a web request, ConfigAwait with a captured-context flag) (ServiceStack.Common; no registry serves ServiceStack; ServiceStack.Text
// 10.5.0 does not hold them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ServiceStack
{
    public static class CommonExtensions
    {
        /// <summary>Awaits the task on the captured context or not, as the flag says (ServiceStack.Text's ConfigAwait() takes none).</summary>
        public static ConfiguredTaskAwaitable ConfigAwait(this Task task, bool continueOnCapturedContext) => task.ConfigureAwait(continueOnCapturedContext);

        public static ConfiguredTaskAwaitable<T> ConfigAwait<T>(this Task<T> task, bool continueOnCapturedContext) => task.ConfigureAwait(continueOnCapturedContext);

        /// <summary>True for a null or empty collection.</summary>
        public static bool IsEmpty<T>(this ICollection<T> collection) => collection == null || collection.Count == 0;

        /// <summary>Removes the key if present; a missing key does nothing.</summary>
        public static void RemoveKey<TKey, TValue>(this Dictionary<TKey, TValue> map, TKey key) => map?.Remove(key);

        public static string ToStringInvariant(this int value) => value.ToString(CultureInfo.InvariantCulture);

        public static string ToStringInvariant(this long value) => value.ToString(CultureInfo.InvariantCulture);

        public static string ToStringInvariant(this decimal value) => value.ToString(CultureInfo.InvariantCulture);

        public static string ToStringInvariant(this double value) => value.ToString(CultureInfo.InvariantCulture);

#pragma warning disable SYSLIB0014
        /// <summary>Sets "Authorization: Basic base64(userName:password)" on the request.</summary>
        public static void AddBasicAuth(this HttpWebRequest request, string userName, string password) =>
            request.Headers[HttpRequestHeader.Authorization] =
                "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
#pragma warning restore SYSLIB0014
    }
}
