/*
 * Maps one row of a task list with hour figures. Each row carries the customer, job and status,
 * task number and name, end date, and assigned resource. It also carries estimated remaining,
 * booked and registered hours, the ids of related managers and the task responsible, and an
 * EtcEnabled flag. The class-level Alias makes OrmLite use TaskListEtcRequest as the source name
 * instead of the class name. Unlike the other follow-up rows, it has no database function or
 * stored procedure attribute.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[Alias("TaskListEtcRequest")]
public class TaskListEtc
{
    // PK
    [PrimaryKey, AutoIncrement, Alias("TaskResId")]
    public int Id { get; set; }                                                             //Id

    // Companies
    [PrimaryKey, AutoIncrement, Alias("CustId"), ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
    public int CustomerId { get; set; }                                                     //CustomerId

    [Alias("CustName")]
    public string? CustomerName { get; set; }                                               //CustName

    // Jobs
    [PrimaryKey, AutoIncrement, Alias("JobID"), ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int JobId { get; set; }                                                          //JobId

    [Alias("JobStatusID"), ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id))]
    public int JobStatusId { get; set; }                                                    //JobStatusId

    public string? JobName { get; set; }                                                    //JobName

    // Tasks
    [Alias("TNo")]
    public int TaskNumber { get; set; }                                                     //TaskNumber

    [Alias("TName")]
    public string? TaskName { get; set; }                                                   //TaskName

    [PrimaryKey, AutoIncrement]
    public int TaskId { get; set; }                                                         //TaskId

    public DateTime EndDate { get; set; }                                                   //EndDate

    [Alias("RessID"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }                                                     //ResourceId

    [Alias("EmpName")]
    public string? ResourceName { get; set; }                                               //ResourceName

    [Alias("ResInitials")]
    public string? ResourceInitials { get; set; }                                           //ResourceInitials

    /// <summary>
    /// HoursEstimatedRemaining is nullable while HoursBooked and HoursRegistered are not, so only
    /// the remaining estimate can be missing, and the other two read 0 when unset.
    /// </summary>
    [Alias("HrsEstRem")]
    public decimal? HoursEstimatedRemaining { get; set; }                                   //HoursEstimatedRemaining

    [Alias("Hrs")]
    public decimal HoursBooked { get; set; }                                                //HoursBooked

    [Alias("HrsTimeReg")]
    public decimal HoursRegistered { get; set; }                                            //HoursRegistered

    /// <summary>
    /// ProjectManagerResourceId and TaskResponsibleResouceId have no alias and bind by their own
    /// names, while ProductionManagerResourceId reads ProductionManagerEmpId. All three are
    /// nullable ids without ForeignKeyInformation.
    /// </summary>
    public int? ProjectManagerResourceId { get; set; }                                      //PMResId
    
    public int? TaskResponsibleResouceId { get; set; }                                      //RespResId
    
    [Alias("ProductionManagerEmpId")]
    public int? ProductionManagerResourceId { get; set; }                                   //ProdResId
    
    public string? TaskResponsibleName { get; set; }                                        //RespName

    /// <summary>
    /// EtcEnabled is a non-nullable bool, so an unset value is false.
    /// </summary>
    public bool EtcEnabled { get; set; }                                                    //ETCEnabled
}
