/*
 * Request DTO for issuing an API key, posted with optional resource, expiry and note. It is marked
 * Obsolete, so any compile-time use warns and names the per-user replacement, and the key comes
 * back as a string.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Authentication
{
    [Api("Generate a new API Key")]
    [Route("/authentication/apikey/generate", Verbs = "POST", Summary = "Generate a new API Key. Existing API Key will be removed.")]
    [Obsolete("Deprecated as of 14.0. Will be removed. Use APIKeyGenerateByUserRequest instead.")]
    public class APIKeyGenerateRequest : IReturn<string>
    {
        /// <summary>
        /// Nullable so that an omitted value can be told apart from 0, and ForeignKeyInformation
        /// records that it refers to Resource.Id.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", Description = "Resource Id, will fallback to current user if not set.", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Nullable, so a request without an expiry carries null rather than a default date.
        /// </summary>
        [ApiMember(Name = "ExpireDate", ParameterType = "query", DataType = "string", Format = "date-time", Description = "Expire date of the API Key", IsRequired = false)]
        public DateTime? ExpireDate { get; set; }

        [ApiMember(Name = "Note", ParameterType = "query", DataType = "string", Description = "Supplementary note on the creation of the API key", IsRequired = false)]
        public string Note { get; set; }
    }
}
