/*
 * Maps the JobPlan table, with an auto-increment PlanId key and a JobId that the
 * ForeignKeyInformation attribute ties to JobModel.Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.PersonalExpense.DataAccess.Models;

[Alias("JobPlan")]
public class JobPlanModel
{
    [PrimaryKey, AutoIncrement]
    [Alias("PlanId")]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(JobModel), "Id")]
    public int JobId { get; set; }
}
