// using WorkBook.Shared.ServiceModel.ClassifiedTable.Requests.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// Fetches one profile by Id; the IReturn marker lets ServiceStack typed clients deserialize
    /// the reply as CapacityProfile without naming the type at the call site.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILE_ID, HttpMethods.Get, Summary = "Gets the capacity profile for the given id.")]
    public class CapacityProfileRequest : IReturn<CapacityProfile>
    {
        /// <summary>
        /// ApiMember only describes the parameter in the generated API docs; IsRequired does not
        /// itself reject a request, and an absent Id binds as 0.
        /// </summary>
        [ApiMember(Name = Attributes.Id, Description = "Id of the capacity profile", ParameterType = RequestParameters.Type.Path,
	        DataType =  RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Shares its route constant with CapacityProfileRequest and differs only by the DELETE verb,
    /// which is how ServiceStack chooses between the two DTOs; the reply is a plain bool.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILE_ID, HttpMethods.Delete, Summary = "Deletes a capacity profile.")]
    public class CapacityProfileDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = Attributes.Id, Description = "Id of the capacity profile", ParameterType = RequestParameters.Type.Path,
            DataType =  RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// PUT on the collection route creates a profile for one resource starting at ValidFrom and
    /// replies with the stored CapacityProfile.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILE, HttpMethods.Put, Summary = "Creates a capacity profile.")]
    public class CapacityProfileCreateRequest : IReturn<CapacityProfile>
    {
        [ApiMember(Name = Attributes.ResourceId, Description = "Resource Id employee the capacity profile belongs to.", ParameterType = RequestParameters.Type.Body,
            DataType =  RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Binds into a non-nullable DateTime, so an omitted value arrives as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [ApiMember(Name = Attributes.ValidFrom, Description = "The date that the capacity profile is valid from.", ParameterType = RequestParameters.Type.Body,
            DataType =  RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public DateTime ValidFrom { get; set; }
    }

    /// <summary>
    /// Bundles several create requests into one PUT; each array element has the same shape as a
    /// standalone CapacityProfileCreateRequest, and the reply is a list of CapacityProfile.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILE_BATCH, HttpMethods.Put, Summary = "Wrapper for capacity profile batch put request.")]
    public class CapacityProfileBatchCreateRequest : IReturn<System.Collections.Generic.List<CapacityProfile>>
    {
        /// <summary>
        /// DataType names the element type for the API docs only; a null or empty array still
        /// deserializes, and the service decides how to treat it.
        /// </summary>
        [ApiMember(Name = Attributes.Requests, Description = "Array of requests of capacity profiles to put.", 
            DataType = Attributes.CapacityProfileCreateRequestArray, IsRequired = true)]
        public CapacityProfileCreateRequest[] Requests { get; set; }
    }

    /// <summary>
    /// Copies the profile identified by CopyId onto the resource NewResourceId and returns the
    /// resulting CapacityProfile.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILE_DUPLICATE, HttpMethods.Put, Summary = "Duplicates a capacity profile.")]
    public class CapacityProfileDuplicateRequest : IReturn<CapacityProfile>
    {
        [ApiMember(Name = Attributes.CopyId, Description = "The capacity profile to copy from.", ParameterType = RequestParameters.Type.Body,
	        DataType = RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public int CopyId { get; set; }

        /// <summary>
        /// Non-nullable like CopyId, so either value left out of the body binds as 0.
        /// </summary>
        [ApiMember(Name = Attributes.NewResourceId, Description = "The resource id of the new capacity profile.", ParameterType = RequestParameters.Type.Body,
	        DataType = RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public int NewResourceId { get; set; }
    }
    
    /// <summary>
    /// PATCH on the same route constant as the create request; the body is only a name-to-value
    /// string map, so the handler decides which fields change and how each string is converted.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILE, HttpMethods.Patch, Summary = "Patch updates a capacity profile.")]
    public class CapacityProfilePatchRequest : IReturn<CapacityProfile>
    {
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }
}
