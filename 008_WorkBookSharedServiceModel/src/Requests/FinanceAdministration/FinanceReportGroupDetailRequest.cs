using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Gets all Finance Report Group Details that match the supplied filter parameters.
	/// </summary>
	[Route(
		path: "/financereporting/financereportinggroup/detail/{Id}",
		Verbs = HttpMethods.Get,
		Summary = "Get a single finance reporting group detail")]
	public class FinanceReportGroupDetailRequest : IReturn<FinanceReportGroupDetail>
	{
		/// <summary>
		/// Filter on the id of the Group. 
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Filter on group id.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Gets all Finance Report Group Details that match the supplied filter parameters.
	/// </summary>
	[Route(
		path: "/finance/reportinggroups/details",
		Verbs = HttpMethods.Get,
		Summary = "Get list of finance reporting group detail")]
	public class FinanceReportGroupsDetailRequest : IReturn<List<FinanceReportGroupDetail>>
	{
		/// <summary>
		/// Filter on the CompanyId of the Group. 
		/// </summary>
		[ApiMember(
			Name = "CompanyId",
			Description = "Filter on group CompanyId.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int? CompanyId { get; set; }

		/// <summary>
		/// Filter on the ReportGroupId of the Group. 
		/// </summary>
		[ApiMember(
			Name = "ReportGroupId",
			Description = "Filter on group ReportGroupId.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int? ReportGroupId { get; set; }
	}

	/// <summary>
	/// Patch a single group.
	/// </summary>
	[Route(
		path: "/finance/reportinggroups/detail",
		Verbs = HttpMethods.Patch,
		Summary = "Patch finance reporting group detail")]
	public class FinanceReportGroupDetailPatchRequest : IReturn<FinanceReportGroupDetail>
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

	/// <summary>
	/// delete a single group.
	/// </summary>
	[Route(
		path: "/finance/reportinggroup/detail/{id}",
		Verbs = HttpMethods.Delete,
		Summary = "Delete single finance reporting group detail")]
	public class FinanceReportGroupDetailDeleteRequest : IReturn<bool>
	{

		/// <summary>
		/// The Id of the group to get.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceReportGroupDetail.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int Id { get; set; }
	}
}
