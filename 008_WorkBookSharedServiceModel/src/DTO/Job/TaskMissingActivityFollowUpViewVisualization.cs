/*
 * Read model over the TaskMissingActivityFollowUpView view. It lists plan tasks together with
 * their company, job, plan, project manager, customer and phase, and each row's Id comes from the
 * TaskId column.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job;

[Alias("TaskMissingActivityFollowUpView")]
public class TaskMissingActivityFollowUpViewVisualization
{
	[Alias("TaskId")]
	[PrimaryKey]
	public int Id { get; set; }

	[ForeignKeyInformation(typeof(Core.Company))]
	public int CompanyId { get; set; }
	
	[ForeignKeyInformation(typeof(Job))]
	[PrimaryKey]
	public int JobId { get; set; }
	public string? JobName { get; set; }

	[PrimaryKey]
	public int PlanId { get; set; }
	public string? PlanTitle { get; set; }

	public string? ProjectManager { get; set; }
	[PrimaryKey]
	public int ProjectManagerId { get; set; }
	
	public int TaskResponsibleResouceId { get; set; }

	[Alias("CustName")]
	public string? CustomerName { get; set; }

	/// <summary>
	/// PhaseNumber reads the PhaseNo column, as CustomerName above reads CustName.
	/// </summary>
	[Alias("PhaseNo")]
	public int PhaseNumber { get; set; }
	public string? PhaseName { get; set; }
	public string? TaskName { get; set; }
	public DateTime? TaskStartDate { get; set; }
	public DateTime? TaskEndDate { get; set; }

	/// <summary>
	/// Nullable, so a row may have no activity linked to its task.
	/// </summary>
	[ForeignKeyInformation(typeof(Core.Activities.Activity))]
	public int? ActivityId { get; set; }
}
