using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Gets all finance accounts that match the supplied filter parameters.
	/// </summary>
	[Route(path: "/finance/filters/accounts",
		Summary = "Get filtered ids of finance accounts.",
		Verbs = HttpMethods.Get)]
	public class FinanceAccountFilterRequest : FinanceAccountBaseRequest, IReturn<List<int>>
	{
	}
}
