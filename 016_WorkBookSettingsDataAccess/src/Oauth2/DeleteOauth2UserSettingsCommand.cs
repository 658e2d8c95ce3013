/*
 * Request that holds only the integer resource id whose OAuth2 user settings are to be deleted.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class DeleteOauth2UserSettingsCommand : IRequest<DeleteOauth2UserSettingsCommandResult>
  {
    public int ResourceId { get; }

    public DeleteOauth2UserSettingsCommand(int resourceId)
    {
      ResourceId = resourceId;
    }
  }
}
