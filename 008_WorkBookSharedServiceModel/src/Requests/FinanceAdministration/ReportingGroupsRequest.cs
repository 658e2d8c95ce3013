using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to Get a List of ReportingGroup
	/// </summary>

	[Route("/finance/account/reportinggroups")]
	public class ReportingGroupsRequest : IReturn<List<ReportingGroup>>
	{
		/// <summary>
		/// Filter on the id of the company
		/// </summary>
		[ApiMember(Name = "CompanyId",
			Description = "Filter on company id.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int? CompanyId { get; set; }


		/// <summary>
		/// Filter on the id of Scope
		/// </summary>
		[ApiMember(Name = "Scope",
		Description = "Filter on Scope id.",
		IsRequired = false,
		DataType = "integer",
		Format = "int32",
		ParameterType = "Query")]
		public int? Scope { get; set; }
	}
}
