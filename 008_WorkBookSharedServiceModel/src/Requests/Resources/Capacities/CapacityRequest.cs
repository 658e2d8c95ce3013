/*
 * Defines ServiceStack requests that read a resource's capacity for a single day and that
 * recalculate the capacity calendar over a date span. Public routes serve a given resource or the
 * current user. The internal classes carry no route and, through Restrict, can be called only in
 * process, from a local subnet or from a message queue. IGet and IPost tell typed clients which
 * HTTP verb to use, and the recalculation requests implement IReturnVoid, so they send back no
 * body. CapacityMultipleInternalRequest bundles several CapacityInternalRequest objects into one
 * call.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns the calcualted capacity for a resource on a given date.
	/// </summary>
	[Route("/resource/capacity/{ResourceId}", "GET", Summary = "Gets the capacity for the given resource on the given day.")]
	public class CapacityRequest : IReturn<SERVICE_DTO.Resources.Capacities.Capacity>, IGet
	{
		/// <summary>
		/// Bound from the {ResourceId} segment of the route.
		/// </summary>
		[ApiMember(Name = "ResourceId",
				   Description = "Id of the capacity profile",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public int ResourceId { get; set; }

		/// <summary>
		/// Not part of the route template, so on a GET it must be sent as a query-string value.
		/// </summary>
		[ApiMember(Name = "Date",
				   Description = "The date to obtain capacities for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime Date { get; set; }
	}

	/// <summary>
	/// Returns the capacity for the current user on the given day.
	/// </summary>
	[OpenApiExport]
	[Route("/resource/capacity/personal", "GET", Summary = "Gets the capacity for the current user on the given day.")]
	public class CapacityPersonalRequest : IReturn<SERVICE_DTO.Resources.Capacities.Capacity>, IGet
	{
		/// <summary>
		/// The class has no resource field, so Date is its only input.
		/// </summary>
		[ApiMember(Name = "Date",
				   Description = "The date to obtain capacities for",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime Date { get; set; }
	}

	/// <summary>
	/// Returns the calculated capacity for a resource on a given date.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None,
			  AccessTo = RequestAttributes.InProcess)]
	public class CapacityInternalRequest : IReturn<SERVICE_DTO.Resources.Capacities.Capacity>, IGet
	{
		public int ResourceId { get; set; }

		public DateTime Date { get; set; }

		/// <summary>
		/// Defaults to false, so internal callers opt in to skipping absence deletion explicitly.
		/// </summary>
		public bool SkipAbsenceDeletion { get; set; } = false;
	}

	/// <summary>
	/// Returns the calculated capacity for multiple internal capacity requests.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None,
			  AccessTo = RequestAttributes.InProcess)]
	public class CapacityMultipleInternalRequest : IReturn<SERVICE_DTO.Resources.Capacities.Capacity>, IGet
	{
		/// <summary>
		/// Each entry is a complete CapacityInternalRequest, so every item carries its own
		/// ResourceId, Date and SkipAbsenceDeletion values.
		/// </summary>
		public List<CapacityInternalRequest> CapacityRequests { get; set; }

		/// <summary>
		/// Nullable with a null default, so an omitted value is told apart from an explicit false.
		/// </summary>
		public bool? IncludeEmptyCapacity { get; set; } = null;
	}

	/// <summary>
	/// Recalculates the capacity calender of a single resource within a time span.
	/// </summary>
	[Route("/resource/{ResourceId}/capacity/calender/recalculation", "POST", Summary = "Recalculate the capacity calender of a single resource within a given time span.")]
	public class ResourceCapacityRecalculation : IReturnVoid
	{
		/// <summary>
		/// Bound from {ResourceId} in the route.
		/// </summary>
		[ApiMember(Name = "ResourceId",
				   Description = "Resource id",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public int ResourceId { get; set; }

		/// <summary>
		/// Together with EndDate, bounds the span to recalculate. Neither date appears in the
		/// route, so both travel in the POST body.
		/// </summary>
		[ApiMember(Name = "StartDate",
				   Description = "The starting date to recalculate capacity calender from",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime StartDate { get; set; }

		[ApiMember(Name = "EndDate",
				   Description = "The end date to recalculate capacity calender until",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime EndDate { get; set; }
	}

	/// <summary>
	/// Recalculates the capacity calender of multiple resources within a time span.
	/// </summary>
	[Route("/resource/capacity/calender/recalculation", "POST", Summary = "Recalculate the capacity calender of resources within a given time span.")]
	public class ResourcesCapacityRecalculation : IReturnVoid
	{
		/// <summary>
		/// The route has no placeholder, so the list is read from the POST body.
		/// </summary>
		[ApiMember(Name = "ResourceIds",
				   Description = "Resource ids",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public List<int> ResourceIds { get; set; }

		[ApiMember(Name = "StartDate",
				   Description = "The starting date to recalculate capacity calender from",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime StartDate { get; set; }

		[ApiMember(Name = "EndDate",
				   Description = "The end date to recalculate capacity calender until",
				   ParameterType = "body",
				   DataType = "string",
				   Format = "date-time",
				   IsRequired = true)]
		public DateTime EndDate { get; set; }
	}

	/// <summary>
	/// Only local-subnet and message-queue callers may send this request. Its metadata is hidden
	/// everywhere except on localhost.
	/// </summary>
	[Restrict(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
	public class ResourcesCapacityRecalculationInternalRequest : IReturnVoid, IPost
	{
		public List<int> ResourceIds { get; set; }

		/// <summary>
		/// Nullable here, unlike the public ResourcesCapacityRecalculation, so a sender may leave
		/// out either end of the span.
		/// </summary>
		public DateTime? StartDate { get; set; }

		public DateTime? EndDate { get; set; }
	}
}
