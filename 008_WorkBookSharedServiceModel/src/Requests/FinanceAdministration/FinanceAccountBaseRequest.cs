using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Get all finance accounts requests.
	/// </summary>
	public abstract class FinanceAccountBaseRequest
	{
		/// <summary>
		/// Filter on company id.
		/// </summary>
		[ApiMember(
			Name = "CompanyId",
			Description = "Filter on company id.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int? CompanyId { get; set; }

		/// <summary>
		/// Filter on companies.
		/// </summary>
		[ApiMember(
			Name = "Companies",
			Description = "Filter on multiple companies.",
			IsRequired = false,
			DataType = "array",
			ParameterType = "query")]
		public List<int> Companies { get; set; }

		/// <summary>
		/// Filter on finance account group ids.
		/// </summary>
		[ApiMember(
			Name = "TypeIds",
			Description = "Filter on multiple ids.",
			IsRequired = false,
			DataType = "array",
			ParameterType = "query")]
		public int[] TypeIds { get; set; }

		/// <summary>
		/// Filter on allow vendor invoice flag.
		/// </summary>
		[ApiMember(
			Name = "AllowVendorInvoice",
			Description = "Filter on multiple ids.",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool? AllowVendorInvoice { get; set; }

		/// <summary>
		/// Filter on automatic flag.
		/// </summary>
		[ApiMember(
			Name = "Automatic",
			Description = "Filter on automatic.",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool? Automatic { get; set; }

		/// <summary>
		/// If not supplied, defaults to true.
		/// </summary>
		[ApiMember(
			Name = "IncludeActive",
			Description = "Include active (non-blocked) accounts or not. Defaults to true.",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool? IncludeActive { get; set; }

		/// <summary>
		/// If not supplied, defaults to false.
		/// </summary>
		[ApiMember(
			Name = "IncludeBlocked",
			Description = "Include blocked accounts or not. Defaults to false.",
			IsRequired = false,
			DataType = "boolean",
			ParameterType = "query")]
		public bool? IncludeBlocked { get; set; }

		/// <summary>
		/// If some, will not return these accounts.
		/// </summary>
		[ApiMember(
			Description = "The IDs of FinanceAccounts that should not be returned by the query.",
			IsRequired = false,
			ParameterType = "query")]
		public int[] ExcludedAccountIds { get; set; }

		/// <summary>
		/// If some, will return these accounts
		/// </summary>
		[ApiMember(
			Description = "The IDs of FinanceAccounts that should be returned by the query.",
			IsRequired = false,
            ParameterType = "query")]
		public int[] IncludeAccountIds { get; set; }

	}
}
