/*
 * Carries the username and password for a basic authorization header.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[DatabaseTable(false)]
	[OpenApiExport]
	public class ConfigurationAuthorizationBasicHeader {
		public string Username { get; set; }

		public string Password { get; set; }
	}
}
