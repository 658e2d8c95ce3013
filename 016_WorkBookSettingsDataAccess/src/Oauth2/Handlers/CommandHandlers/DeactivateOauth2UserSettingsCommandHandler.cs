/*
 * Soft-deletes one OAuth2 user setting by loading the row by its id, marking it inactive,
 * recording the acting user and UTC time, and writing it back, so the row stays in the table.
 */
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class DeactivateOauth2UserSettingsCommandHandler : Handler<DeactivateOauth2UserSettingsCommand, DeactivateOauth2UserSettingsCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public DeactivateOauth2UserSettingsCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public override async Task<DeactivateOauth2UserSettingsCommandResult> Handle(DeactivateOauth2UserSettingsCommand query)
		{
			var oauth2ToDeactivate = await _dbConnector.Db.SingleByIdAsync<Oauth2UserSettingsModel>(query.UserSettingId);
			oauth2ToDeactivate.Active = false;
			oauth2ToDeactivate.LastUpdatedDate = DateTime.UtcNow;
			oauth2ToDeactivate.LastUpdatedBy = query.UserId;
			// UpdateAsync writes the whole loaded row back by primary key, so the columns not
			// changed above keep their stored values.
			await _dbConnector.Db.UpdateAsync(oauth2ToDeactivate);

			return new DeactivateOauth2UserSettingsCommandResult();
		}
	}

	public class DeactivateOauth2UserSettingsCommandResult
	{ }
}
