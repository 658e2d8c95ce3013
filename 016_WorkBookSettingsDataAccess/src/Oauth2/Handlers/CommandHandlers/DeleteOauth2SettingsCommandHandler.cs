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
			// DeleteByIdAsync returns the number of rows removed, so this is 1 when the row
			// existed and 0 when it did not.
			var oauth2ToDelete = await _dbConnector.Db.DeleteByIdAsync<Oauth2SettingsModel>(query.Id);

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
