/*
 * Obsolete PUT request that sends a Title and receives a DebtorInterestGroup back.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	[System.Obsolete()]
	[Route("/finance/debtor/interestgroup", "PUT", Summary = "add new row to Debtor interest")]
	public class DebtorInterestPutRequest : IReturn<DebtorInterestGroup>
	{
		#region Public Properties
		/// <summary>
		/// The only field sent; the route has no variables, so it comes from the request body or
		/// query string.
		/// </summary>
		public string Title { get; set; }

		#endregion Public Properties
	}
}
