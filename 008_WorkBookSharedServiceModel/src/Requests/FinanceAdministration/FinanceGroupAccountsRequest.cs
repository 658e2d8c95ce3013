using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Finance group account data
	/// </summary>
	[OpenApiExport]
	[Route("/finance/group/accounts/", Verbs = "GET")]
	public class FinanceGroupAccountsRequest : IReturn<List<FinanceAccountGroup>>
	{ }
}
