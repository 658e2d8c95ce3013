/*
 * Request for a resource's name, given only its integer id, answered with
 * GetResourceNameQueryResult.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class GetResourceNameQuery : IRequest<GetResourceNameQueryResult>
  {
    public int ResourceId { get; }

    public GetResourceNameQuery(int resourceId)
    {
      ResourceId = resourceId;
    }
  }
}
