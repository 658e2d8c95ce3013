using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to Patch a ReportingGroup
	/// </summary>
	[RetryOnDeadlock]
	[Route(path: "/finance/account/reportinggroup",
	Verbs = HttpMethods.Patch,
	Summary = "Patch a Reporting Group")]
	public class ReportingGroupPatchRequest : IReturn<ReportingGroup>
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
