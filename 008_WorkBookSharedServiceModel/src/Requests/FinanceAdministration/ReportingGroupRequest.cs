using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to retrieve a ReportingGroup
	/// </summary>
	[Route("/finance/reportinggroup/{Id}")]
	public class ReportingGroupRequest : IReturn<ReportingGroup>
	{
		/// <summary>
		/// The Id we wish to load
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "Account Reporting Group Id.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int? Id { get; set; }
	}
}
