/*
 * Asks for whereabout changes within a lookback window measured in minutes.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetWhereaboutChangesQuery : IRequest<GetWhereaboutChangesQueryResult>
{
    public GetWhereaboutChangesQuery(int lookbackInMinutes)
    {
        LookbackInMinutes = lookbackInMinutes;
    }

    public int LookbackInMinutes { get; set; }
}
