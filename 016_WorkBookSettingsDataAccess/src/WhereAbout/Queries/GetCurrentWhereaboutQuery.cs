/*
 * Asks for current whereabouts to show, shaped as visualizations, filtered by an optional id.
 */
using System.Collections.Generic;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetCurrentWhereaboutQuery : IRequest<IReadOnlyCollection<WhereaboutVisualization>>
{
    public GetCurrentWhereaboutQuery(int? id)
    {
        Id = id;
    }

    public int? Id { get; set; }
}
