using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Get list of the finance group data.
	/// </summary>
	[Route(
		path : "/finance/reportgroups",
		Verbs = HttpMethods.Get,
		Summary = "Get list of finance reporting group")]
	public class FinanceReportGroupsRequest : IReturn<List<FinanceReportGroup>>
	{
	}

	/// <summary>
	/// Gets all Finance ReportGroup that match the supplied filter parameters.
	/// </summary>
	[Route(
		path: "/finance/reportgroups/{id}",
		Verbs = HttpMethods.Get,
		Summary = "Get single finance reporting group")]
	public class FinanceReportGroupRequest : IReturn<FinanceReportGroup>
	{

		/// <summary>
		/// The Id of the group to get.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceReportGroup.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int Id { get; set; }
	}

	/// <summary>
	/// delete a single group.
	/// </summary>
	[Route(
		path: "/finance/reportgroups/{id}",
		Verbs = "Delete",
		Summary = "Delete FinanceReportGroup")]

	public class FinanceReportGroupDeleteRequest : IReturn<bool>
	{

		/// <summary>
		/// The Id of the group to get.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceReportGroup.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Patch a single group detail. 
	/// </summary>
	[Route(
		path: "/finance/reportgroups",
		Verbs = HttpMethods.Patch,
		Summary = "Patch a FinanceReportingGroup")]
	public class FinanceReportGroupPatchRequest : IReturn<FinanceReportGroup>
	{
		/// <summary>
		/// The request body
		/// </summary>
		[ApiMember(
			Name = "Patch",
			Description = "Patch object",
			ParameterType = "Query",
			DataType = "object",
			IsRequired = true
			)]
		public Dictionary<string, string> Patch { get; set; }
	}
}
