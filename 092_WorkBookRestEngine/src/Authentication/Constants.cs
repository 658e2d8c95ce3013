/*
 * Shared string names for sign-in providers, roles and user names. UserSessionPopulator uses
 * Providers.Internal as the fallback provider for impersonated sessions and adds Roles.Report to
 * report sessions. Providers.ApiKey holds the same value as WBApiKeyAuthProvider.Name.
 */
namespace WorkBook.RestEngine.Authentication;

public static class Constants
{
	public static class Providers
	{
		public const string Agent = "agent";
		public const string ApiKey = "apikey";
		public const string Basic = "basic";
		public const string Credentials = "credentials";
		public const string Handshake = "handshake";
		public const string Ldap = "ldap";
		public const string Report = "report";
		public const string Saml = "SAML";
		public const string Internal = "internalLoginProvider";
	}

	public static class Roles
	{
		public const string Agent = "Agent";
		public const string Report = "Report";
	}

	public static class UserNames
	{
		public const string Agent = "Agent";
		public const string Report = "Report";
	}
}
