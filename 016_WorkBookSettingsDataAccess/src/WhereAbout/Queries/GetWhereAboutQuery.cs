/*
 * Asks for one whereabout type by its integer id. The value cannot be changed after construction.
 */
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetWhereAboutQuery : IRequest<WhereAboutType>
{
    public GetWhereAboutQuery(int whereAboutType)
    {
        WhereAboutType = whereAboutType;
    }

    public int WhereAboutType { get; }
}
