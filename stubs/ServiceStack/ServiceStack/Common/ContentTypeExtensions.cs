// Stand-in for ServiceStack's content-type string helpers (no registry serves ServiceStack).
using System;

namespace ServiceStack
{
    public static class ContentTypeExtensions
    {
        /// <summary>True when both content types name the same MIME type, whatever their parameters (e.g. charset).</summary>
        public static bool MatchesContentType(this string contentType, string matchesContentType)
        {
            if (contentType == null || matchesContentType == null)
                return false;
            static string MimeType(string value) => value.Split(';')[0].Trim();
            return string.Equals(MimeType(contentType), MimeType(matchesContentType), StringComparison.OrdinalIgnoreCase);
        }
    }
}
