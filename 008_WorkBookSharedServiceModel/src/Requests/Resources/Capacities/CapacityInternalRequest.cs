/*
 * Defines ServiceStack request types for reading capacity profiles of a resource, and one that
 * returns record ids for a set of resources in a date range. Each type names its reply through
 * IReturn<T>, which typed ServiceStack clients use to deserialize the response. The public GET
 * route lists one resource's profiles, and two classes with the same fields are hidden from the
 * metadata pages by Restrict with VisibilityTo None. The date-based hidden request replies with a
 * dictionary keyed by a (resourceId, DateTime) tuple, not with a list.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Declares no Route attribute and is left out of the metadata pages. Its reply is a dictionary
	/// keyed by resource id and date, not a flat list of profiles.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class CapacityProfileRequestByDateInternal : IReturn<Dictionary<(int resourceId, DateTime), Shared.ServiceModel.DTO.Resources.Capacities.CapacityProfile>>
	{
		/// <summary>
		/// The resource whose profiles are searched for the one that applies on Date.
		/// </summary>
		[ApiMember(Name = "ResourceId",
				   Description = "ID of the resource to find capacity profiles for",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public int ResourceId { get; set; }

		[ApiMember(Name = "Date",
				   Description = "Date to find a relevant capacity profile for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime Date { get; set; }

		/// <summary>
		/// Nullable with a null default, so a caller that leaves it out is told apart from one that
		/// sends false.
		/// </summary>
		[ApiMember(Name = "AlwaysReturnProfile",
				   Description = "Return default profile if none exist in period",
				   ParameterType = "body",
				   DataType = "boolean",
				   IsRequired = false)]
		public bool? AlwaysReturnProfile { get; set; } = null;
	}

	/// <summary>
	/// The {ResourceId} segment of the route fills the ResourceId property below.
	/// </summary>
	[Route("/resource/{ResourceId}/capacity/profiles", "GET", Summary = "Gets the capacity profiles for a given resource.")]
	public class CapacityProfilesByResourceRequest : IReturn<List<Shared.ServiceModel.DTO.Resources.Capacities.CapacityProfile>>
	{
		[ApiMember(Name = "ResourceId",
				   Description = "Id of the resource to find capacity profiles for",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public int ResourceId { get; set; }

		/// <summary>
		/// The Obsolete attribute makes the compiler warn any code that sets or reads this
		/// property. The property is still declared, so it can still be sent in a request.
		/// </summary>
		[ApiMember(Name = "AlwaysReturnProfile",
				   Description = "Return default profile if none exist in period",
				   ParameterType = "body",
				   DataType = "boolean",
				   IsRequired = false)]
		[Obsolete("Deprecated as of 11.0. Profile cannot be guaranteed to be returned.")]
		public bool? AlwaysReturnProfile { get; set; } = null;
	}

	/// <summary>
	/// Has the same fields as CapacityProfilesByResourceRequest but no route and no metadata
	/// visibility. Here AlwaysReturnProfile is not marked obsolete.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class CapacityProfilesByResourceInternalRequest : IReturn<List<Shared.ServiceModel.DTO.Resources.Capacities.CapacityProfile>>
	{
		[ApiMember(Name = "ResourceId",
				   Description = "Id of the resource to find capacity profiles for",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public int ResourceId { get; set; }

		/// <summary>
		/// Same nullable, null-default flag as the date-based internal request above.
		/// </summary>
		[ApiMember(Name = "AlwaysReturnProfile",
				   Description = "Return default profile if none exist in period",
				   ParameterType = "body",
				   DataType = "boolean",
				   IsRequired = false)]
		public bool? AlwaysReturnProfile { get; set; } = null;
	}

	/// <summary>
	/// Endpoint used to return a list of record ids for filtering resources in a date range
	/// </summary>
	[Route("/resource/capacity/profile/filter", "POST", Summary = "Gets the list of record ids for filtering resources in a date range")]
	public class CapacityProfileIdsRequest : IReturn<List<int>>
	{
		/// <summary>
		/// List of the resource IDs
		/// </summary>
		[ApiMember(Name = "ResourceIds",
			Description = "List of resources to load",
			ParameterType = "body",
			DataType = "array",
			IsRequired = true)]
		public List<int> ResourceIds { get; set; }

		/// <summary>
		/// The starting date
		/// </summary>
		[ApiMember(Name = "StartDate",
			Description = "The starting date to obtain capacities for",
			ParameterType = "body",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime StartDate { get; set; }

		/// <summary>
		/// The ending date
		/// </summary>
		[ApiMember(Name = "EndDate",
			Description = "The ending date to obtain capacities for",
			ParameterType = "body",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime EndDate { get; set; }
	}
}
