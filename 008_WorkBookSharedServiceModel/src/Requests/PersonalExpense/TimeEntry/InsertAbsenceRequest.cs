/*
 * Defines the two request contracts that register absence, one for a single resource and one for a
 * scope of resources within a company. Both accept PUT or POST and return an AbsenceRequestReturn
 * to typed clients. Each carries a date span, an absence code and a ScopeType whose documented
 * values 1 to 4 select a period, a day, half a day or part of a day. Hours is described as the
 * amount used for the part-of-day case.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	[OpenApiExport]
	[Route("/personalexpense/timeentry/absence", "PUT,POST")]
	public class InsertAbsenceRequest : IReturn<AbsenceRequestReturn>
	{
		/// <summary>
		/// Non-nullable, so it binds as 0 rather than null when the query omits it.
		/// </summary>
		[ApiMember(Name = "ResourceId",
			Description = "The resource to request absence for",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int ResourceId { get; set; }

		[ApiMember(Name = "FromDate",
			Description = "The from date of the absence request",
			IsRequired = true,
			DataType = "string",
			Format = "date",
			ParameterType = "query")]
		public DateTime FromDate { get; set; }

		/// <summary>
		/// Left null for a single-day absence, as its description states.
		/// </summary>
		[ApiMember(Name = "ToDate",
			Description = "The to date of the absence request (If multi-day absence)",
			IsRequired = false,
			DataType = "string",
			Format = "date",
			ParameterType = "query")]
		public DateTime? ToDate { get; set; }

		[ApiMember(Name = "Description",
			Description = "Description for the absence",
			IsRequired = false,
			DataType = "string",
			ParameterType = "query")]
		public string Description { get; set; }

		/// <summary>
		/// Decimal holds hour fractions such as 0.1 exactly, which a double cannot.
		/// </summary>
		[ApiMember(Name = "Hours",
			Description = "The amount of hours to register absence for (if for part of day absence)",
			IsRequired = false,
			DataType = "number",
			Format = "double",
			ParameterType = "query")]
		public decimal? Hours { get; set; }

		[ApiMember(Name = "AbsenceCodeId",
			Description = "The absence code to register absence for",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int AbsenceCodeId { get; set; }

		public int? EmployeeHolidayPeriodId { get; set; }

		/// <summary>
		/// For example, a half-day request sends ScopeType=3 with a FromDate and no ToDate.
		/// ScopeType=4, part of a day, pairs with Hours such as 2.5.
		/// </summary>
		[ApiMember(Name = "ScopeType",
			Description =
				"1 = For a period, 2 = For a day, 3 = For half a day, 4 = Part of a day",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int ScopeType { get; set; }
	}

	/// <summary>
	/// Replaces ResourceId with a Scope string and a required CompanyId, so the targets are
	/// described by scope within one company rather than by a single id.
	/// </summary>
	[Route("/personalexpense/timeentry/absence/multi", "PUT,POST")]
	public class InsertAbsenceMultiResourceRequest : IReturn<AbsenceRequestReturn>
	{
		[ApiMember(Name = "Scope",
			Description = "The scope of resources to request absence for",
			IsRequired = true,
			DataType = "string",
			ParameterType = "query")]
		public string Scope { get; set; }

		[ApiMember(Name = "FromDate",
			Description = "The from date of the absence request",
			IsRequired = true,
			DataType = "string",
			Format = "date-time",
			ParameterType = "query")]
		public DateTime FromDate { get; set; }

		[ApiMember(Name = "ToDate",
			Description = "The to date of the absence request (If multi-day absence)",
			IsRequired = false,
			DataType = "string",
			Format = "date-time",
			ParameterType = "query")]
		public DateTime? ToDate { get; set; }

		[ApiMember(Name = "Description",
			Description = "Description for the absence",
			IsRequired = false,
			DataType = "string",
			ParameterType = "query")]
		public string Description { get; set; }

		[ApiMember(Name = "Hours",
			Description = "The amount of hours to register absence for (if for part of day absence)",
			IsRequired = false,
			DataType = "decimal?",
			ParameterType = "query")]
		public decimal? Hours { get; set; }

		[ApiMember(Name = "AbsenceCodeId",
			Description = "The absence code to register absence for",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int AbsenceCodeId { get; set; }

		[ApiMember(Name = "CompanyId",
			Description = "The company Id which the resources are part of",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Marked [Obsolete], so code that reads or sets it gets a compiler warning. ScopeType 3 is
		/// documented as the half-day case.
		/// </summary>
		[ApiMember(Name = "HalfDayOff",
			Description = "If this is set to true and the ToDate is null then it be a half day off.",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		[Obsolete("Is deprected from version 12.3")]
		public bool? HalfDayOff { get; set; }

		[ApiMember(Name = "ScopeType",
			Description =
				"1 = For a period, 2 = For a day, 3 = For half a day, 4 = Part of a day",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int ScopeType { get; set; }
	}
}
