/*
 * Obsolete GET request for one debtor interest group by Id, answered with a single
 * DebtorInterestGroup.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the GetDebtorInterestGroup request
	/// </summary>
	[System.Obsolete()]
	[Route("/finance/debtor/interestgroup/{Id}", "GET", Summary = "Get a distinct interest group for debtor")]
	public class DebtorInterestGroupRequest : IReturn<DebtorInterestGroup>
	{
		#region Public Properties

		/// <summary>
		/// Taken from the {Id} route segment; it names the interest group, not a debtor.
		/// </summary>
		[ApiMember(
			 Description = "the Id of the Interest Group",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}
}
