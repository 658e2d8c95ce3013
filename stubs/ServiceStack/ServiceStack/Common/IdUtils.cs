// Stand-in for ServiceStack's IdUtils.CreateUrn (ServiceStack.Common; no registry serves ServiceStack; ServiceStack.Text
// 10.5.0 does not hold it).
using System;

namespace ServiceStack
{
    public static class IdUtils
    {
        /// <summary>"urn:{type name in lower case}:{id}", the key form the cache clients' key patterns are matched on.</summary>
        public static string CreateUrn<T>(object id) => CreateUrn(typeof(T), id);

        public static string CreateUrn(Type type, object id) => $"urn:{type.Name.ToLowerInvariant()}:{id}";
    }
}
