/*
 * Gives each provider's refresh-token lifetime: two never expire, and the third ends one year
 * after each read.
 */
using System;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public static class RefreshTokenExpiration
    {
        public static DateTimeOffset Microsoft => DateTimeOffset.MaxValue;
        public static DateTimeOffset Google => DateTimeOffset.MaxValue;
        public static DateTimeOffset Pagero => DateTimeOffset.UtcNow.AddYears(1);
    }
}
