/*
 * Sets the calendar import failed-login counter to zero on the CalendarImportSettingsModel row
 * whose Id equals the command's ResourceId, and changes no other column.
 */
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class ResetFailedCalendarLoginedCommandHandler : Handler<ResetFailedCalendarLoginedCommand, ResetFailedCalendarLoginedCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public ResetFailedCalendarLoginedCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		/// <summary>
		/// If no row has that Id, the update matches nothing, and the handler still returns an
		/// empty result without error.
		/// </summary>
		public override async Task<ResetFailedCalendarLoginedCommandResult> Handle(ResetFailedCalendarLoginedCommand query)
		{
			//Update single field. Using this bc this won't will effect the LastUpdatedDate
			await _dbConnector.Db.UpdateOnlyFieldsAsync(new CalendarImportSettingsModel { CalendarImportFailedLoginAttemptCount = 0 }, x => new { x.CalendarImportFailedLoginAttemptCount }, x => x.Id == query.ResourceId);

			return new ResetFailedCalendarLoginedCommandResult();
		}
	}

	public class ResetFailedCalendarLoginedCommandResult
	{ }
}
