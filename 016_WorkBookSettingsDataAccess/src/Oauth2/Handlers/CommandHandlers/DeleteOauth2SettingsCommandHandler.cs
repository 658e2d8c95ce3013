/*
 * Deletes OAuth2 settings rows for a list of ids in a single call and reports how many were
 * removed.
 */
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class DeleteOauth2SettingsCommandHandler : Handler<DeleteOauth2SettingsCommand, DeleteOauth2SettingsCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public DeleteOauth2SettingsCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public override async Task<DeleteOauth2SettingsCommandResult> Handle(DeleteOauth2SettingsCommand query)
		{
			// DeleteByIdsAsync returns the number of rows removed, one for each given id whose row
			// existed.
			var oauth2ToDelete = await _dbConnector.Db.DeleteByIdsAsync<Oauth2SettingsModel>(query.Ids);

			// The result's Id property receives the deleted-row count, not a settings id. Ids with
			// no matching row add nothing, so an empty or unknown list gives 0.
			return new DeleteOauth2SettingsCommandResult(oauth2ToDelete);
		}
	}

	public class DeleteOauth2SettingsCommandResult
	{
		public int Id { get; private set; }

		public DeleteOauth2SettingsCommandResult(int id)
		{
			Id = id;
		}
	}
}
