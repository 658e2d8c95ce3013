/*
 * Posts a mileage entry's Id to /mileage/approve and expects a bool reply.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{

	[Route("/mileage/approve", "POST")]
	public class MileageApproveRequest : IReturn<bool>
	{

		public int Id { get; set; }

	}
}
