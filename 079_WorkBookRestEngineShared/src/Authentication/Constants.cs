namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// Provider, role and user-name strings shared by the authentication code.
    /// </summary>
    public static class Constants
    {
        public static class Providers
        {
            public const string Agent = "agent";
            public const string ApiKey = "apikey";
            public const string Basic = "basic";
            public const string Credentials = "credentials";
            public const string Handshake = "handshake";
            public const string Report = "report";
            public const string Saml = "SAML";
            /// <summary>
            /// The same string is used as the fallback provider for impersonated sessions.
            /// </summary>
            public const string Internal = "internalLoginProvider";

        }

        public static class Roles
        {
            public const string Agent = "Agent";
            /// <summary>
            /// The same role string is added to report sessions.
            /// </summary>
            public const string Report = "Report";
        }

        public static class UserNames
        {
            public const string Agent = "Agent";
            public const string Report = "Report";
        }
    }
}
