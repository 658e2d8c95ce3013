// Stand-in for ServiceStack's request extension methods that read credentials (Authorization
// header: Bearer token, Basic user and password) (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Text;
using ServiceStack.Web;

namespace ServiceStack
{
    public static class RequestAuthExtensions
    {
        /// <summary>The token of an "Authorization: Bearer ..." header, or null.</summary>
        public static string GetBearerToken(this IRequest req)
        {
            var auth = req.Authorization ?? req.GetHeader("Authorization");
            if (string.IsNullOrEmpty(auth))
                return null;
            var pos = auth.IndexOf(' ');
            if (pos < 0 || !auth.Substring(0, pos).Equals("Bearer", StringComparison.OrdinalIgnoreCase))
                return null;
            return auth.Substring(pos + 1);
        }

        /// <summary>The decoded "user:password" of an "Authorization: Basic ..." header, or null.</summary>
        public static string GetBasicAuth(this IRequest req)
        {
            var auth = req.Authorization ?? req.GetHeader("Authorization");
            if (string.IsNullOrEmpty(auth))
                return null;
            var pos = auth.IndexOf(' ');
            if (pos < 0 || !auth.Substring(0, pos).Equals("Basic", StringComparison.OrdinalIgnoreCase))
                return null;
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(pos + 1).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>User name (Key) and password (Value) of the Basic header, or null.</summary>
        public static KeyValuePair<string, string>? GetBasicAuthUserAndPassword(this IRequest req)
        {
            var userPass = req.GetBasicAuth();
            if (userPass == null)
                return null;
            var pos = userPass.IndexOf(':');
            if (pos < 0)
                return new KeyValuePair<string, string>(userPass, null);
            return new KeyValuePair<string, string>(userPass.Substring(0, pos), userPass.Substring(pos + 1));
        }

        /// <summary>False when a secure connection is required and the request did not come over one.</summary>
        public static bool AllowConnection(this IRequest req, bool enforceSecure) =>
            !enforceSecure || req.IsSecureConnection || req.IsInProcessRequest();
    }
}
