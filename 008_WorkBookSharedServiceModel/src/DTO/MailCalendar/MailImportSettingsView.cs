/*
 * Adds a ConnectedWithOauth2 flag on top of MailImportSettings.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[DatabaseTable(false)]
	public class MailImportSettingsView : MailImportSettings
	{

		public bool ConnectedWithOauth2  { get; set; }
	}
}
