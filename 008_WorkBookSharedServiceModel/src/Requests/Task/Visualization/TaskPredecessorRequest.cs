/*
 * GET contract that takes a task id from the path and returns one TaskPredecessorsList covering
 * both the parent and child predecessors of that task.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
	[Route("/task/{Id}/predecessor", Verbs = "GET", Summary = "Get all predecessor this task has as childs and parents")]
    public class TaskPredecessorRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.Visualization.TaskPredecessorsList>
    {
        [ApiMember(Name="Id", IsRequired=true, DataType="integer", Format="int32", Description="Task Id for the one we want to see child predecessors and parent predecessors for")]
        public int Id { get; set; }
    }
}
