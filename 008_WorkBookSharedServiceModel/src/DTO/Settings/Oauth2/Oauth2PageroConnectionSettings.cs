using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
	/// <summary>
	/// The OAuth2 connection properties for Pagero (the answer of Oauth2PageroSettingsRequest). Written from its caller:
	/// 031's settings service converts the user's new-token properties (INewTokenProps) to it, member by member.
	/// </summary>
	public class Oauth2PageroConnectionSettings : INewTokenProps
	{
		public string TenantId { get; set; }
		public string ClientId { get; set; }
		public string ClientSecret { get; set; }
		public string ProviderUrl { get; set; }
		public string RefreshToken { get; set; }
		public string ProviderScopes { get; set; }
	}
}
