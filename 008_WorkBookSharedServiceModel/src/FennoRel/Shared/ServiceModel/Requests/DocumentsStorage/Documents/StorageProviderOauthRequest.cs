/*
 * GET request on a storage provider's oauth route, declared to return an HttpResult. The provider
 * id comes from the path. The code, error and error_description values are optional strings used
 * in the authentication step.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
	[Route("/Documents/storage/provider/{StorageProviderId}/oauth", Verbs = "GET", Summary = "Get oauth for storage provider.")]
	public class StorageProviderOauthRequest : IReturn<HttpResult>
	{
		[ApiMember(Name = "StorageProviderId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the storage provider you want to get settings for")]
		public int StorageProviderId { get; set; }

		[ApiMember(Name = "code", ParameterType = "query", DataType = "string", IsRequired = false, Description = "This parameter will be set in the authentication process")]
		public string code { get; set; }


		/// <summary>
		/// These two have no ApiMember entry, so the API metadata does not describe them. They
		/// remain ordinary request properties.
		/// </summary>
		public string error { get; set; }
		public string error_description { get; set; }

	}
	
}
