namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
	/// <summary>
	/// The OAuth2 connection properties of a WorkBook scope (the answer of Oauth2ProviderPropertiesRequest). Written from
	/// its caller, 031's settings service, which fills it from the scope's OAuth2 settings.
	/// </summary>
	public class Oauth2ProviderProperties
	{
		public string ClientId { get; set; }
		public string ClientSecret { get; set; }
		public string ProviderUrl { get; set; }
		public string RedirectUrl { get; set; }
		public string TenantId { get; set; }
	}
}
