// Stand-in for ServiceStack's ErrorMessages (no registry serves ServiceStack).
namespace ServiceStack
{
    /// <summary>The messages of failed authentication and authorization.</summary>
    public static class ErrorMessages
    {
        public static string InvalidUsernameOrPassword = "Invalid UserName or Password";
        public static string InvalidBasicAuthCredentials = "Invalid BasicAuth Credentials";
        public static string NotAuthenticated = "Not Authenticated";
        public static string InvalidRole = "Invalid Role";
        public static string InvalidPermission = "Invalid Permission";
        public static string UnknownAuthProviderFmt = "No configuration was added for OAuth provider '{0}'";
        public static string ApiKeyDoesNotExist = "API Key does not exist";
        public static string ApiKeyHasBeenCancelled = "API Key has been cancelled";
        public static string ApiKeyHasExpired = "API Key has expired";
        public static string ApiKeyIsInvalid = "API Key is invalid";
        public static string ApiKeyInvalid = ApiKeyIsInvalid;
        public static string ApiKeyRequiresSecureConnection = "Sending API Key over insecure connection forbidden when RequireSecureConnection=true";
    }
}
