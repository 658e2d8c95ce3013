using System.Collections.Generic;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.RestEngine.Authentication.Requests
{
	/// <summary>A Request to invalidate an API key by resource id.</summary>
	[Route("/authentication/apikey/byId/{apiKeyId}/invalidate", Verbs = "POST", Summary = "Invalidate an active API key by id. Returns the invalidated key if it exists, or 'null' otherwise")]
	public class APIKeyInvalidateByIdRequest : IReturn<WBApiKey>
	{
		/// <summary>Gets or sets the resource id.</summary>
		[ApiMember(Description = "The unique identifier of the API key to invalidate", DataType = "integer", Format = "int32", IsRequired = true, Name = "ApiKeyId", ParameterType = "path")]
		public int ApiKeyId { get; set; }

		/// <summary>Gets or sets a note as supplementary information</summary>
		[ApiMember(Description = "A supplementary note on the invalidation of the API key", DataType = "string", IsRequired = false, Name = "Note", ParameterType = "body")]
		public string Note { get; set; }
	}

	/// <summary>A Request to invalidate all API keys for an API-only user.</summary>
	[Route("/authentication/apikey/byUser/{resourceId}/invalidate", Verbs = "POST", Summary = "Invalidate all active API key for the API-only user. Returns the invalidated keys.")]
	public class APIKeyInvalidateByUserRequest : IReturn<APIKeyInvalidateByUserResponse>
	{
		/// <summary>Gets or sets the resource id of the Api-only user.</summary>
		[ApiMember(Description = "The resource id of an API-only user", DataType = "integer", Format = "int32", IsRequired = true, Name = "ResourceId", ParameterType = "path")]
		[ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
		public int ResourceId { get; set; }

		/// <summary>Gets or sets a note as supplementary information</summary>
		[ApiMember(Description = "A supplementary note on the invalidation of the API keys", DataType = "string", IsRequired = false, Name = "Note", ParameterType = "body")]
		public string Note { get; set; }
	}

	#region Responses

	/// <summary>The API Key Invalidate response.</summary>
	public class APIKeyInvalidateByUserResponse
	{
		/// <summary>Gets or sets the invalidated keys, if any invalidated keys exists.</summary>
		public IReadOnlyList<WBApiKey> InvalidatedKeys { get; set; }
	}

	#endregion Responses
}
