/*
 * Asks for a single employee whereabout by its Id. The Id cannot be changed after construction.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetEmployeeWhereAboutQuery : IRequest<GetEmployeeWhereAboutQueryResult>
{
    public GetEmployeeWhereAboutQuery(int id)
    {
        Id = id;
    }

    public int Id { get; }
}
