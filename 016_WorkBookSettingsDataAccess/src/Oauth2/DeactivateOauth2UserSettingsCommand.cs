/*
 * Request naming one user setting row to deactivate and the user it belongs to; code in this
 * assembly can still reassign UserId after construction.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class DeactivateOauth2UserSettingsCommand : IRequest<DeactivateOauth2UserSettingsCommandResult>
  {
    public int UserSettingId { get; }
    public int UserId { get; internal set; }

    public DeactivateOauth2UserSettingsCommand(int userSettingsId, int userId)
    {
      UserSettingId = userSettingsId;
      UserId = userId;
    }
  }
}
