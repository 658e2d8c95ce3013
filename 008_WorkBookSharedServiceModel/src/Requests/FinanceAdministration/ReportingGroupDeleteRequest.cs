using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to Delete on a single ReportingGroup
	/// </summary>
	[Route("/finance/account/reportinggroup/{Id}", Verbs = HttpMethods.Delete, Summary = "Delete a single Reporting Group")]
	[RetryOnDeadlock]
	public class ReportingGroupDeleteRequest : IReturn<GenericBoolResponse>
	{
		/// <summary>
		/// The Id we wish to load
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "Reporting group Id.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int Id { get; set; }
	}
}
