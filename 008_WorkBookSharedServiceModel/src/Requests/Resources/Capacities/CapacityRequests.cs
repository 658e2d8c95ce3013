/*
 * Defines ServiceStack requests that return capacities over a date range, each replying with an
 * IEnumerable of Capacity. The multi-resource request uses POST so that its list of ids travels in
 * the body. The current-user request uses GET, and its dates come from the query string. An
 * in-process-only class, hidden from metadata, repeats the multi-resource fields and adds a
 * SkipAbsenceDeletion flag that defaults to false.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns the calculated capacity within a time period for multiple resources.
	/// </summary>
	[Route("/resource/capacity/filter", "POST", Summary = "Gets the capacity for list of resources within a time period.")]
	public class CapacityRequests : IReturn<IEnumerable<SERVICE_DTO.Resources.Capacities.Capacity>>, IPost
	{
		/// <summary>
		/// Sent in the POST body, since the route has no placeholder for it.
		/// </summary>
		[ApiMember(Name = "ResourceIds",
				   Description = "List of resource IDs",
				   ParameterType = "path",
				   DataType = "array",
				   IsRequired = true)]
		public List<int> ResourceIds { get; set; }

		/// <summary>
		/// StartDate and EndDate together give the period whose capacities are returned.
		/// </summary>
		[ApiMember(Name = "StartDate",
				   Description = "The starting date to obtain capacities for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime StartDate { get; set; }

		[ApiMember(Name = "EndDate",
				   Description = "The ending date to obtain capacities for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime EndDate { get; set; }
	}

	/// <summary>
	/// Has no resource field, so only the two dates are supplied, and on a GET they arrive in the
	/// query string.
	/// </summary>
	[Route("/resource/capacity/personal/filter", "GET", Summary = "Gets the capacity for the current user within a time period.")]
	public class CapacitiesPersonalRequest : IReturn<IEnumerable<SERVICE_DTO.Resources.Capacities.Capacity>>, IGet
	{
		[ApiMember(Name = "StartDate",
				   Description = "The starting date to obtain capacities for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime StartDate { get; set; }

		[ApiMember(Name = "EndDate",
				   Description = "The ending date to obtain capacities for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime EndDate { get; set; }
	}

	/// <summary>
	/// Restrict allows only in-process calls and hides the class from the metadata pages. It
	/// declares no route.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None,
			  AccessTo = RequestAttributes.InProcess)]
	public class CapacitiesInternalRequest : IReturn<IEnumerable<SERVICE_DTO.Resources.Capacities.Capacity>>, IGet
	{
		public List<int> ResourceIds { get; set; }

		public DateTime StartDate { get; set; }

		public DateTime EndDate { get; set; }

		/// <summary>
		/// Defaults to false unless an internal caller sets it.
		/// </summary>
		public bool SkipAbsenceDeletion { get; set; } = false;
	}
}
