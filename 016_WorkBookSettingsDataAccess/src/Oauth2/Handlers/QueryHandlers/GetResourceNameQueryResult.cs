/*
 * Carries the name read for a resource.
 */
namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
public class GetResourceNameQueryResult
{
    public string Name { get;  }

    public GetResourceNameQueryResult(string name)
    {
        Name = name;
    }
}
