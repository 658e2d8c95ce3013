/*
 * Returns the resources assigned to one or more tasks, read by joining task resource rows to their
 * resource records.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Tasks.Module.Services.Visualization;

[Authenticate]
public partial class TaskResourceVisualizationService : WorkBookService
{
    public async Task<List<TaskResourceVisualization>> Get(TaskResourcesVisualizationRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }
        // The single request is wrapped in an array so both overloads share one query.
        return await Get(new[] { request });
    }

    /// <summary>
    /// The resources of the requested tasks: each task resource row with its resource's id and name.
    /// </summary>
    public async Task<List<TaskResourceVisualization>> Get(TaskResourcesVisualizationRequest[] requests)
    {
        // Duplicate task ids are dropped, so the IN list holds each id once.
        var taskIds = requests.Select(x => x.Id).Distinct().ToList();
        var query = Db.From<TaskResDTO>()
            .Join<TaskResDTO, Resource>((tr, r) => tr.ResId == r.Id)
            .Where(tr => Sql.In(tr.TaskId, taskIds));
        // The joined columns are projected into TaskResourceVisualization rather than TaskResDTO.
        return await Db.SelectAsync<TaskResourceVisualization>(query);
    }
}
