/*
 * Request DTO with no fields that returns a task-count visualization for each sprint as a list.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Get the current amount of tasks on sprints")]
    [Route("/scrum/sprints/tasks/visualization", VerbConstants.Get)]
    public class ScrumSprintsTasksRequest : IReturn<List<ScrumTasksVisualization>>
    {
    }
}
