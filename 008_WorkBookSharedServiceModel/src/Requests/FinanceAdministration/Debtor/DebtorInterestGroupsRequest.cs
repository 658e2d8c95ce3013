using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the GetDebtorInterestGroups request
	/// </summary>
	[System.Obsolete()]
	[Route("/finance/debtor/interestgroups", "GET", Summary = "Get all interest group for debtor")]
	public class DebtorInterestGroupsRequest : IReturn<List<DebtorInterestGroup>>
	{
		#region Public Properties
		#endregion Public Properties
	}
}
