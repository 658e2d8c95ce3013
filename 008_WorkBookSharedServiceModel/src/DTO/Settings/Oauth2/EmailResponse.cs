using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
	/// <summary>
	/// The account of an active OAuth2 scope (the answer of Oauth2AccountEmailRequest). Written from its caller, 031's
	/// settings service: the provider and the mail address of the connection; both null when none is set up.
	/// </summary>
	public class EmailResponse
	{
		public OAuth2Provider? Provider { get; set; }
		public string Email { get; set; }
	}
}
