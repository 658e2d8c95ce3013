using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
	/// <summary>
	/// The OAuth2 connection properties of the mail import (the answer of Oauth2MailImportSettingsRequest): what an IMAP
	/// connection and a token refresh need. Written from its callers: 031's settings service converts 051's
	/// Oauth2MailConnectionParameters to it (same members), 047's IMAP service gets a new token with it (INewTokenProps)
	/// and connects with ClientId, ClientSecret, Email, ImapUrl and Port.
	/// </summary>
	public class Oauth2MailConnectionSettings : INewTokenProps
	{
		public string TenantId { get; set; }
		public string ClientId { get; set; }
		public string ClientSecret { get; set; }
		public string Email { get; set; }
		public string ImapUrl { get; set; }
		public int Port { get; set; }
		public OAuth2Provider Provider { get; set; }
		public string ProviderScopes { get; set; }
		public string ResourceScopes { get; set; }
		public string ProviderUrl { get; set; }
		public string RedirectUrl { get; set; }
		public string RefreshToken { get; set; }
	}
}
