/*
 * Request DTO for the invalidate endpoint, answered with a bool. Obsolete makes compile-time use
 * raise a warning that names the two replacement requests.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Authentication
{
    /// <summary>
    /// Invalidates the active API keys of the user without generating a new one.
    /// </summary>
    [Api("Invalidate existing API key")]
    [Route("/authentication/apikey/invalidate", Verbs = "POST", Summary = "Invalidate the existing API Key.")]
    [Obsolete("Deprecated as of 14.0. Will be removed. Use APIKeyInvalidateByUserRequest or APIKeyInvalidateByIdRequest instead.")]
    public class APIKeyInvalidateRequest : IReturn<bool>
    {
        /// <summary>
        /// Nullable, so leaving it unset gives null rather than 0, and ForeignKeyInformation
        /// records that it refers to Resource.Id.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", Description = "Resource Id, will fallback to current user if not set.", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Optional free text sent in the query string along with the invalidation.
        /// </summary>
        [ApiMember(Name = "Note", ParameterType = "query", DataType = "string", Description = "Supplementary note on the invalidation of the API key", IsRequired = false)]
        public string Note { get; set; }
    }
}
