/*
 * One custom header for a subscription configuration, held as a key and a value.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[DatabaseTable(false)]
	[OpenApiExport]
	public class ConfigurationCustomHeaders {
		public string Key { get; set; }

		public string Value { get; set; }
	}

}
