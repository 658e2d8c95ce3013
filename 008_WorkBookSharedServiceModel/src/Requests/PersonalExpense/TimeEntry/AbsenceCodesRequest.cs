/*
 * Declares the two GET request contracts that list absence codes, one for a single resource and
 * one for a set of resources. ServiceStack binds query-string values onto the properties, and
 * typed clients receive a List<AbsenceCode>. Both share the company, blocked, resource-limited and
 * date filters, and differ only in how the resources are picked.
 */
using System;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// Two routes bind to this same DTO, so a GET on either path fills the same filter properties.
	/// The named Verbs argument on the first route and the positional verbs argument on the second
	/// are equivalent.
	/// </summary>
	[Route("/settings/absence/codes", Verbs = "GET")]
	[Route("/personalexpense/timeentry/absencecode", "GET")]
	public class AbsenceCodesRequest : IReturn<List<AbsenceCode>>
	{
		[ApiMember(Description = "Company Id",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int? CompanyId { get; set; }

		/// <summary>
		/// As a non-nullable bool, this stays false when the query omits it, so a caller cannot
		/// express "unspecified". Sending ?Blocked=true is the only way to change it.
		/// </summary>
		[ApiMember(Description = "This will default to false and not show blocked",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool Blocked { get; set; }

		[ApiMember(Description = "This will default to false and limit to resources",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool ResourceLimited { get; set; }

		/// <summary>
		/// Nullable, so leaving it out can be told apart from sending a real id such as 0.
		/// </summary>
		[ApiMember(Description = "Resource Id (Fall back value to user session)",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int? ResourceId { get; set; }

		/// <summary>
		/// The day the codes must be valid on (029's TimeEntryService passes it on to AbsenceCodesDBRequest); today when
		/// none.
		/// </summary>
		[ApiMember(Description = "Date the absence codes must be valid on (default today)",
			IsRequired = false,
			DataType = "string",
			Format = "date",
			ParameterType = "query")]
		public DateTime? Date { get; set; }
	}

	/// <summary>
	/// The multi-resource variant replaces the single ResourceId with a Scope string and a
	/// ResourceIds list. The company, blocked, resource-limited and date filters stay as in
	/// AbsenceCodesRequest.
	/// </summary>
	[Route("/personalexpense/timeentry/absencecode/multi", "GET")]
	public class AbsenceCodesMultiResourceRequest : IReturn<List<AbsenceCode>>
	{
		[ApiMember(Description = "Company Id",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int? CompanyId { get; set; }

		[ApiMember(Description = "This will default to false and not show blocked",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool Blocked { get; set; }

		[ApiMember(Description = "This will default to false and limit to resources",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool ResourceLimited { get; set; }

		[ApiMember(Description = "Scope of resources to include",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public string Scope { get; set; }

		/// <summary>
		/// The resources whose codes are listed (029's TimeEntryService passes them on to
		/// AbsenceCodesMultiResourceDBRequest).
		/// </summary>
		[ApiMember(Description = "Resource ids",
			IsRequired = false,
			DataType = "array",
			ParameterType = "query")]
		public List<int> ResourceIds { get; set; }

		[ApiMember(Description = "Date the absence codes must be valid on (default today)",
			IsRequired = false,
			DataType = "string",
			Format = "date",
			ParameterType = "query")]
		public DateTime? Date { get; set; }
	}
}
