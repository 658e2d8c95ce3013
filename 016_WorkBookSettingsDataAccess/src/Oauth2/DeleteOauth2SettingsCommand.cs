/*
 * Request carrying the ids of the OAuth2 settings rows to delete, stored as passed with no check
 * for null, empty or duplicate ids.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class DeleteOauth2SettingsCommand : IRequest<DeleteOauth2SettingsCommandResult>
  {
    public IReadOnlyCollection<int> Ids { get; }

    public DeleteOauth2SettingsCommand(IReadOnlyCollection<int> ids)
    {
      Ids = ids;
    }
  }
}
