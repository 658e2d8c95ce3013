using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns a single flex surcharge profile
	/// </summary>
	[Route("/resource/capacity/flexsurcharge/{Id}", "GET", Summary = "Returns a single flex surcharge profile")]
	public class CapacityProfileFlexSurchargeSingleRequest : IReturn<SERVICE_DTO.Resources.Capacities.FlexTimeSurcharge>
	{
		/// <summary>
		/// Id of the flex surcharge profile
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "Id of the flex surcharge profile",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// Deletes a flex surcharge profile based on id
	/// </summary>
	[Route("/resource/capacity/flexsurcharge/{Id}", "Delete", Summary = "Deletes a specific flex surcharge profile")]
	public class CapacityProfileFlexSurchargeDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The id of the flex time surcharge to remove
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "Id of the flex surcharge profile",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// Returns a flex surcharge profiles for a given resource
	/// </summary>
	[Route("/resource/capacity/flexsurcharges", "GET", Summary = "Returns a list of flex surcharge profiles for a given resource")]
	public class CapacityProfileFlexSurchargeRequest : IReturn<List<SERVICE_DTO.Resources.Capacities.FlexTimeSurcharge>>
	{
		/// <summary>
		/// Id of the resource to load the profile for
		/// </summary>
		[ApiMember(Name = "ResourceId",
			Description = "Id of the resource to find the flex surcharge profile",
			ParameterType = "body",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ResourceId { get; set; }
	}

	/// <summary>
	/// Creates a flex surcharge profile for a given resource.
	/// </summary>
	[Route("/resource/capacity/flexsurcharge", "PUT", Summary = "Create a flex surcharge profiles for a given resource")]
	public class CapacityProfileFlexSurchargeInsertRequest : IReturn<SERVICE_DTO.Resources.Capacities.FlexTimeSurcharge>
	{
		/// <summary>
		/// Id of the resource to load the profile for
		/// </summary>
		[ApiMember(Name = "ResourceId",
			Description = "Id of the resource to find the flex surcharge profile",
			ParameterType = "body",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ResourceId { get; set; }

		/// <summary>
		/// The date time that the profile is from
		/// </summary>
		[ApiMember(Name = "From",
			Description = "Date from which the resource is active",
			ParameterType = "body",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime From { get; set; }

		/// <summary>
		/// The amount of hours for flex surplus calcs
		/// </summary>
		[ApiMember(Name = "FromOverNormHours",
			Description = "Amount of over time hours",
			ParameterType = "body",
			DataType = "number",
			Format = "double",
			IsRequired = false)]
		public decimal? FromOverNormHours { get; set; } = null;

		/// <summary>
		/// WHat the factor of workday surplus calcs is
		/// </summary>
		[ApiMember(Name = "WorkDaySurchargeFactor",
			Description = "Workday surcharge factor",
			ParameterType = "body",
			DataType = "number",
			Format = "double",
			IsRequired = false)]
		public decimal? WorkDaySurchargeFactor { get; set; } = null;

		/// <summary>
		/// What the factor of offday surplus calcs is
		/// </summary>
		[ApiMember(Name = "OffDaySurchargeFactor",
			Description = "Offday surcharge factor",
			ParameterType = "body",
			DataType = "number",
			Format = "double",
			IsRequired = false)]
		public decimal? OffDaySurchargeFactor { get; set; } = null;

		/// <summary>
		/// if the profile is active
		/// </summary>
		[ApiMember(Name = "Active",
			Description = "Bool representing if the profile is active",
			ParameterType = "body",
			DataType = "boolean",
			IsRequired = true)]
		public bool Active { get; set; }
	}

	/// <summary>
	/// Patches a FlexSurcharge
	/// </summary>
	[Route("/resource/capacity/flexsurcharge", "Patch", Summary = "Updates a flex surcharge profile")]
	public class CapacityProfileFlexSurchargePatchRequest : IReturn<SERVICE_DTO.Resources.Capacities.FlexTimeSurcharge>
	{
		/// <summary>
		/// The properties to patch on the flex surcharge profile
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}
}
