using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns a list of all company capacity exception profiles.
	/// </summary>
	[Route("/settings/capacity/exception/profiles", "GET", Summary = "Gets all capacity exception profiles.")]
	public class CapacityExceptionProfilesRequest : IReturn<List<SERVICE_DTO.Resources.Capacities.CapacityExceptionProfile>> { }

	/// <summary>
	/// Deletes a capacity exception profile and its associations.
	/// </summary>
	[Route("/settings/capacity/exception/{Id}/profile", "DELETE", Summary = "Deletes a single capacity exception profile.")]
	public class CapacityExceptionProfileDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The exception profile id.
		/// </summary>
		[ApiMember(Name = "Id"
			, Description = "The exception profile id"
			, ParameterType = "Path"
			, DataType = "integer"
			, Format = "int32"
			, IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// Returns an exception profile.
	/// </summary>
	[Route("/settings/capacity/exception/{Id}/profile", "GET", Summary = "Gets a single capacity exception profile.")]
	public class CapacityExceptionProfileRequest : IReturn<SERVICE_DTO.Resources.Capacities.CapacityExceptionProfile>
	{
		/// <summary>
		/// The exception profile id.
		/// </summary>
		[ApiMember(Name = "Id"
			, Description = "The exception profile id"
			, ParameterType = "Path"
			, DataType = "integer"
			, Format = "int32"
			, IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// Updates an exception profiles title
	/// </summary>
	[Route("/settings/capacity/exception/{Id}/profile/title", "POST", Summary = "Alters the title of a capacity exception profile.")]
	public class CapacityExceptionProfileTitleRequest : IReturn<bool>
	{
		/// <summary>
		/// The exception profile id.
		/// </summary>
		[ApiMember(Name = "Id"
			, Description = "The exception profile id"
			, ParameterType = "Path"
			, DataType = "integer"
			, Format = "int32"
			, IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// The new title of the exception profile.
		/// </summary>
		[ApiMember(Name = "Title",
			Description = "The new title of the exception profile",
			ParameterType = "Query",
			DataType = "String",
			IsRequired = false)]
		public string Title { get; set; }
	}

	/// <summary>
	/// Returns a list of visualized resource exception profile associations.
	/// </summary>
	[Route("/settings/capacity/exception/{Id}/profile/visualization/resources", "GET", Summary = "Gets resource association data of a single capacity exception profile.")]
	public class CapacityExceptionProfileResourcesRequest : IReturn<List<SERVICE_DTO.Resources.Capacities.CapacityExceptionProfileResourcesVisualization>>
	{
		/// <summary>
		/// The exception profile id.
		/// </summary>
		[ApiMember(Name = "Id"
			, Description = "The exception profile id"
			, ParameterType = "Path"
			, DataType = "integer"
			, Format = "int32"
			, IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// The company id.
		/// </summary>
		[ApiMember(Name = "CompanyId"
			, Description = "The company id"
			, ParameterType = "query"
			, DataType = "integer"
			, Format = "int32"
			, IsRequired = true)]
		public int? CompanyId { get; set; }

		/// <summary>
		/// The company whose resources are listed; none lists those of every company.
		/// </summary>
		public int? SearchCompanyId { get; set; }

		/// <summary>
		/// Lists the resources that are not associated with the profile.
		/// </summary>
		public bool ShowNotChoosen { get; set; }

		/// <summary>
		/// Lists the resources that are associated with the profile.
		/// </summary>
		public bool ShowSelected { get; set; }

		/// <summary>
		/// Lists resources of external companies.
		/// </summary>
		public bool ShowExternal { get; set; }

		/// <summary>
		/// Lists resources of the own companies.
		/// </summary>
		public bool ShowInternal { get; set; }

		/// <summary>
		/// The resource type listed.
		/// </summary>
		public int? TypeId { get; set; }
	}

	/// <summary>
	/// Creates a new capacity exception profile.
	/// </summary>
	[Route("/settings/capacity/exception/profile", "PUT", Summary = "Creates a capacity exception profile.")]
	public class CapacityExceptionProfileCreateRequest : IReturn<SERVICE_DTO.Resources.Capacities.CapacityExceptionProfile>
	{
		/// <summary>
		/// The title of the capacity exception profile.
		/// </summary>
		[ApiMember(Name = "Title"
			, Description = "The title of the capacity eception profile."
			, ParameterType = "body"
			, DataType = "String"
			, IsRequired = true)]
		public string Title { get; set; }

		/// <summary>
		/// The valid from date of the capacity exception profile.
		/// </summary>
		[ApiMember(Name = "ValidFrom"
			, Description = "The date that the capacity exception profile is valid from."
			, ParameterType = "body"
			, DataType = "string"
			, Format = "date-time"
			, IsRequired = true)]
		public DateTime ValidFrom { get; set; }

		/// <summary>
		/// The valid to date of the capacity exception profile.
		/// </summary>
		[ApiMember(Name = "ValidTo"
			, Description = "The date that the capacity exception profile is valid to."
			, ParameterType = "body"
			, DataType = "string"
			, Format = "date-time"
			, IsRequired = true)]
		public DateTime ValidTo { get; set; }
	}

	/// <summary>
	/// Updates a capacity exception profile.
	/// </summary>
	[Route("/settings/capacity/exception/profile", "PATCH", Summary = "Updates a capacity exception profile.")]
	public class CapacityExceptionProfileUpdateRequest : IReturn<SERVICE_DTO.Resources.Capacities.CapacityExceptionProfile>
	{
		/// <summary>
		/// A dictionary containing properties to patch.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Recalculates the capacity calender for an exception profiles resources.
	/// </summary>
	[Route("/settings/capacity/exception/profile/recalculate", "POST", Summary = "Recalculate the capacity calender between two given dates.")]
	public class CapacityExceptionProfileRecalculateRequest : IReturn<bool>
	{
		/// <summary>
		/// The start date for recalculations.
		/// </summary>
		[ApiMember(Name = "FromDate"
			, Description = "Recalculation start date"
			, ParameterType = "body"
			, DataType = "string"
			, Format = "date-time"
			, IsRequired = true)]
		public DateTime FromDate { get; set; }

		/// <summary>
		/// The end date for recalculations.
		/// </summary>
		[ApiMember(Name = "ToDate"
			, Description = "Recalcuation end date"
			, ParameterType = "body"
			, DataType = "string"
			, Format = "date-time"
			, IsRequired = true)]
		public DateTime ToDate { get; set; }

		/// <summary>
		/// Optional. Null leaves the calendar choice to the handler.
		/// </summary>
		[ApiMember(Name = "HolidayCalenderId"
			, Description = "The holiday calenders id"
			, ParameterType = "body"
			, DataType = "integer"
			, Format = "int32"
			, IsRequired = false)]
		public int? HolidayCalenderId { get; set; }
		/// <summary>
		/// Nullable, so null (no preference) can be told apart from false.
		/// </summary>
		[ApiMember(Name = "ActiveEmployees"
			, Description = "Only for active employees"
			, ParameterType = "body"
			, DataType = "boolean"
			, IsRequired = false)]
		public bool? ActiveEmployees { get; set; }
	}

	/// <summary>
	/// Id comes from the path, while ResourceId and Active come from the body.
	/// </summary>
	[Route("/settings/capacity/exception/{Id}/profile/resource", "POST", Summary = "Adds a resource to a capacity exception profile.")]
	public class CapacityExceptionProfileAddResourceRequest : IReturn<bool>
	{
		/// <summary>
		/// Bound from the {Id} route segment.
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "Exception profile id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }

		[ApiMember(Name = "ResourceId",
			Description = "Id of resource to be added",
			ParameterType = "body",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ResourceId { get; set; }

		/// <summary>
		/// Required, so sending false records the resource as inactive on the profile rather than
		/// leaving its state unchanged.
		/// </summary>
		[ApiMember(Name = "Active",
			Description = "Set to active or inactive on exception profile",
			ParameterType = "body",
			DataType = "boolean",
			IsRequired = true)]
		public bool Active { get; set; }
	}
}
