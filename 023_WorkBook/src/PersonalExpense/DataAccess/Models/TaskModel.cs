/*
 * Maps the Task table for OrmLite. PlanId is tied to JobPlanModel.Id, so a task links to a plan
 * and the plan links to a job.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.PersonalExpense.DataAccess.Models;

[Alias("Task")]
public class TaskModel
{
    [PrimaryKey, AutoIncrement]
    [Alias("TaskId")]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(JobPlanModel), "Id")]
    public int PlanId { get; set; }

    [Alias("SuppTxtRequested")]
    public bool SupplementaryTextRequested { get; set; }
}
