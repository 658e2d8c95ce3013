/*
 * Sets the email import failed-login counter to zero on the MailImportSettingsModel row whose Id
 * equals the command's ResourceId, and changes no other column.
 */
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class ResetFailedLoginedCommandHandler : Handler<ResetFailedLoginedCommand, ResetFailedLoginedCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public ResetFailedLoginedCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		/// <summary>
		/// If no row has that Id, the update matches nothing, and an empty result is still
		/// returned.
		/// </summary>
		public override async Task<ResetFailedLoginedCommandResult> Handle(ResetFailedLoginedCommand query)
		{
			//Update single field. Using this bc this won't will effect the LastUpdatedDate
			await _dbConnector.Db.UpdateOnlyFieldsAsync(new MailImportSettingsModel { EmailImportFailedLoginAttemptCount = 0 }, x => new { x.EmailImportFailedLoginAttemptCount }, x => x.Id == query.ResourceId);

			return new ResetFailedLoginedCommandResult();
		}
	}

	public class ResetFailedLoginedCommandResult
	{ }
}
