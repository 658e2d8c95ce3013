/*
 * Parameterless request for all OAuth2 settings, answered with GetAllOauth2SettingsQueryResult.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class GetAllOauth2SettingsQuery : IRequest<GetAllOauth2SettingsQueryResult>
  {
  }
}
