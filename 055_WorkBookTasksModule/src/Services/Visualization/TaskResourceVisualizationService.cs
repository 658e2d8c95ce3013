using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Tasks.Module.Services.Visualization;

[Authenticate]
public partial class TaskResourceVisualizationService : WorkBookService
{
    /// <summary>
    /// The single request is wrapped in an array and passed to the batch overload, which returns
    /// results for all requests combined.
    /// </summary>
    public async Task<List<TaskResourceVisualization>> Get(TaskResourcesVisualizationRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }
        return await Get(new[] { request });
    }
}
