/*
 * Declares request contracts for reading capacity profiles in bulk or by date.
 * CapacityProfilesRequest is the public POST filter taking a list of profile ids and a list of
 * resource ids. CapacityProfilesInternalRequest carries the same three fields, is hidden from
 * ServiceStack's metadata pages, and keeps AlwaysReturnProfile without the Obsolete mark.
 * CapacityProfileRequestByDate asks for a single profile for one resource on one date.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.ClassifiedTable.Requests.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// Being a POST, both id lists travel in the request body rather than in the URL.
    /// </summary>
    [Route(RouteKeys.CAPACITY_PROFILES_FILTER, HttpMethods.Post, Summary = "Gets the capacity profile for a list of ids.")]
    public class CapacityProfilesRequest : IReturn<List<CapacityProfile>>
    {
        [ApiMember(Name = Attributes.Ids, Description = "List of ids of capacity profiles to return", 
            ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Array, IsRequired = true)]
        public List<int> Ids { get; set; }

        /// <summary>
        /// Both lists are reference types, so a list left out of the body arrives as null, not as
        /// an empty list.
        /// </summary>
        [ApiMember(Name = Attributes.ResourceIds, Description = "List of resources to load", 
            ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Array, IsRequired = true)]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// Obsolete makes the compiler warn at each use in client code, but the property still
        /// deserializes, so callers that send it are not rejected by this DTO.
        /// </summary>
        [ApiMember(Name = Attributes.AlwaysReturnProfile, Description = "Return default profile if none exist in period", 
            ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Boolean, IsRequired = false)]
        [Obsolete("Deprecated as of 11.0. Profile cannot be guaranteed to be returned.")]
        public bool? AlwaysReturnProfile { get; set; }
    }

    /// <summary>
    /// VisibilityTo = None keeps this DTO off the metadata and API docs pages while it stays
    /// callable; it declares no custom Route.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CapacityProfilesInternalRequest : IReturn<List<CapacityProfile>>
    {
        [ApiMember(Name = Attributes.Ids, Description = "List of ids of capacity profiles to return", 
            ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Array, IsRequired = true)]
        public List<int> Ids { get; set; }

        [ApiMember(Name = Attributes.ResourceIds, Description = "List of resources to load", 
            ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Array, IsRequired = true)]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// Same field as on the public request but without Obsolete, so code building this internal
        /// request sets it without warnings.
        /// </summary>
        [ApiMember(Name = Attributes.AlwaysReturnProfile, Description = "Return default profile if none exist in period",
	        ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Boolean, IsRequired = false)]
        public bool? AlwaysReturnProfile { get; set; }
    }

    /// <summary>
    /// GET for the profile of one resource on one date; ResourceId is documented as a path value.
    /// </summary>
    [Route(RouteKeys.RESOURCE_CAPACITY_PROFILE, HttpMethods.Get, Summary = "Gets the capacity profile for a given date, for a given resource.")]
    public class CapacityProfileRequestByDate : IReturn<CapacityProfile>
    {
        [ApiMember(Name = Attributes.ResourceId, Description = "ID of the resource to find capacity profiles for", ParameterType = RequestParameters.Type.Path,
	        DataType =  RequestParameters.Type.Integer, Format = RequestParameters.Format.Integer, IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Non-nullable, so a request without a date arrives with DateTime.MinValue instead of
        /// null.
        /// </summary>
        [ApiMember(Name = Attributes.Date, Description = "Date to find a relevant capacity profile for", ParameterType = RequestParameters.Type.Body,
	        DataType = RequestParameters.Type.String, Format = RequestParameters.Format.DateTime, IsRequired = true)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Marked Obsolete like its counterpart on CapacityProfilesRequest.
        /// </summary>
        [ApiMember(Name = Attributes.AlwaysReturnProfile, Description = "Return default profile if none exist in period", 
	        ParameterType = RequestParameters.Type.Body, DataType = RequestParameters.Type.Boolean, IsRequired = false)]
        [Obsolete("Deprecated as of 11.0. Profile cannot be guaranteed to be returned.")]
        public bool? AlwaysReturnProfile { get; set; }
    }
}
