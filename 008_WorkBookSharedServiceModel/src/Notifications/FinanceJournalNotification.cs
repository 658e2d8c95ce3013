/*
 * Sends a finance journal change on the finance journals channel with the whole journal object
 * attached, not just its id.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// A finance journal was updated
	/// </summary>
	public class FinanceJournalNotification : BaseNotification<int>
	{
		public FinanceJournal Journal { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.FinanceJournals; } }
	}
}
