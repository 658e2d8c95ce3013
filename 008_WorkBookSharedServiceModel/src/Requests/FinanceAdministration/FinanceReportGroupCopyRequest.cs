using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to Patch a FinanceReportPatchRequest
	/// </summary>
	[Route(
		path: "/finance/reporting/group",
		Verbs = HttpMethods.Post,
		Summary = "Patch a FinanceReportingGroup")]
	public class FinanceReportGroupCopyRequest : IReturn<FinanceReportGroup>
	{
		/// <summary>
		/// Filter on the id of the group to copy.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceReportGroup to copy.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int Id { get; set; }

		/// <summary>
		/// Filter on the Title of the group to copy.
		/// </summary>
		[ApiMember(
			Name = "Title",
			Description = "Title of new FinanceReportGroup.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public string Title { get; set; }
	}
}
