using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services
{
    public partial class ScrumService
    {
        /// <summary>
        /// The sprints with the number of their tasks, read as ScrumTasksVisualization (Id, TaskCount); a sprint without
        /// tasks counts 0.
        /// </summary>
        private SqlExpression<ScrumSprint> getScrumSprintTaskExpression()
        {
            return Db.From<ScrumSprint>()
                .LeftJoin<ScrumSprint, Task>((sprint, task) => sprint.Id == task.ScrumSprintId)
                .GroupBy(sprint => sprint.Id)
                .Select<ScrumSprint, Task>((sprint, task) => new
                {
                    sprint.Id,
                    TaskCount = Sql.Count(task.Id)
                });
        }
    }
}
