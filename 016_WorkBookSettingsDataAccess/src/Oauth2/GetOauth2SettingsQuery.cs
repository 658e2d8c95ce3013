/*
 * Request for one OAuth2 settings record by id; the private setter fixes the id once the request
 * is constructed.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class GetOauth2SettingsQuery : IRequest<GetOauth2SettingsQueryResult>
  {
    public int Id { get; private set; }

    public GetOauth2SettingsQuery(int id)
    {
      Id = id;
    }
  }
}
