/*
 * Maps one row of the TaskDoneApprovalList result: a task completion waiting for approval. Each
 * row carries the resource, customer, job and status, task, schedule, priority, hours, author,
 * approver and phase. Unlike most of the follow-up rows, its class attribute is
 * DatabaseStoredProcedureOutput rather than DatabaseFunctionOutput. Columns are bound by Alias
 * where the source name differs from the property name.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseStoredProcedureOutput("TaskDoneApprovalList")]
public class FollowUpTaskCompletionListDTO
{
    /// <summary>
    /// The key comes from TaskResId, not from TaskId, which is a separate non-key field below.
    /// </summary>
    [Alias("TaskResId"), PrimaryKey, AutoIncrement]
    public int Id { get; set; }                                					//TaskResId

    [Alias("Empid"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }                                         //Empid

    [Alias("TaskCompletedByName")]
    public string? ResourceName { get; set; }                                   //TaskCompletedByName

    [Alias("ResInitials")]
    public string? ResourceInitials { get; set; }                               //ResourceInitials

    [Alias("CustId"), ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
    public int CustomerId { get; set; }                                         //CustomerId

    [Alias("CustName")]
    public string? CustomerName { get; set; }                                   //CustomerName

    public string? JobName { get; set; }                                        //JobName

    public int TaskId { get; set; }                                             //TaskId

    public string? TaskText { get; set; }                                       //TaskText

    /// <summary>
    /// Dates and times are split. StartDate and EndDate are required DateTime values, while
    /// StartTime and EndTime are nullable, so an entry without set times holds null there.
    /// </summary>
    public DateTime StartDate { get; set; }                                     //StartDate

    public DateTime? StartTime { get; set; }                                    //StartTime

    public DateTime EndDate { get; set; }                                       //EndDate

    public DateTime? EndTime { get; set; }                                      //EndTime

    public string? ActivityText { get; set; }                                   //ActivityText

    public int Milestone { get; set; }                                          //Milestone

    /// <summary>
    /// PriorityId, PriorityIcon and PriorityText have no alias and bind to columns of exactly those
    /// names.
    /// </summary>
    public int PriorityId { get; set; }                                         //Priority (ID, no text)

    public string? PriorityIcon { get; set; }                                   //Icon

    public string? PriorityText { get; set; }                                   //Priority (Text)

    /// <summary>
    /// TaskHours has no alias, so it binds to a TaskHours column, whatever the note beside it says.
    /// </summary>
    public decimal TaskHours { get; set; }                                      //HrsTask

    [Alias("TimeEntryHours")]
    public decimal TaskTimeEntryHours { get; set; }                             //HrsTimeReg

    /// <summary>
    /// ResourceIntialsList and ApproverList are single strings from the ResourceList and
    /// ApproverResourceList columns and are not parsed into lists here.
    /// </summary>
    [Alias("ResourceList")]
    public string? ResourceIntialsList { get; set; }                            //InitialsList

    [Alias("AuthorName")]
    public string? TaskAuthor { get; set; }                                     //TaskAuthor

    /// <summary>
    /// Billable is a non-nullable bool, so an unset value reads as false.
    /// </summary>
    [Alias("IsBillable")]
    public bool Billable { get; set; }                                          //Billable

    [Alias("CompletionApproverName")]
    public string? ApproverName { get; set; }                                   //ApproverName

    [Alias("RoleDescr")]
    public string? RoleDescription { get; set; }                                //RoleDescription

    [Alias("JobID"), ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int JobId { get; set; }                                              //JobId

    [Alias("JobStatusID"), ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id))]
    public int JobStatusId { get; set; }                                        //JobStatusId

    [Alias("ApproverResourceList")]
    public string? ApproverList { get; set; }                                   //ApproverList

    public string? PhaseName { get; set; }                                      //PhaseName
}
