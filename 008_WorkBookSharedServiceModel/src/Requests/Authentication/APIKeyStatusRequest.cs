/*
 * Obsolete GET request DTO that asks for the API key state of one resource and receives it as
 * APIKeyInformation. Any use of it raises a compiler warning.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Authentication
{
    [Api("Get api key status")]
    [Route("/authentication/apikey/status", Verbs = "GET", Summary = "Get api key status")]
    [Obsolete("Deprecated as of 14.0. Will be removed. Use GetAPIKeysByUserRequest instead.")]
    public class APIKeyStatusRequest : IReturn<APIKeyInformation>
    {
        /// <summary>
        /// Null means no resource was given, whereas a plain int would turn a missing value into 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", Description = "Resource Id, will fallback to current user if not set.", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }
    }
}
