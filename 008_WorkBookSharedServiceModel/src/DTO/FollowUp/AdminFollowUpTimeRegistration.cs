/*
 * Holds administrative time entries for follow-up in three shapes. The first is a row read from
 * the GetAdminFollowUpTimeReg source. The second is a container that groups such rows under one
 * employee, together with author and approver id filters. The third is a flattened view of one
 * entry. The row class uses ServiceStack Alias attributes to map source column names onto clearer
 * property names, and properties without an alias bind to a column of the same name. No code here
 * converts between the three shapes or checks any value.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetAdminFollowUpTimeReg")]
public class AdminFollowUpTimeRegistration
{
    /// <summary>
    /// TimeRecId is the key, and Id is the row's only non-nullable member, so every other column
    /// may come back null.
    /// </summary>
    [PrimaryKey, Alias("TimeRecId")]
    public int Id { get; set; }

    public int? ApprovalStatus { get; set; }

    public string? ApprovalStatusText { get; set; }

    public string? ApprovalIcon { get; set; }

    [Alias("EmpName")]
    public string? EmployeeName { get; set; }

    [Alias("CustName")]
    public string? CustomerName { get; set; }

    /// <summary>
    /// typeof and nameof point JobId at the Id member of the Job type, so renaming Job.Id is caught
    /// at compile time instead of leaving a stale string.
    /// </summary>
    [Alias("JobID")]
    [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int? JobId { get; set; }

    public string? JobName { get; set; }

    [Alias("RegDate")]
    public DateTime? Registration { get; set; }

    [Alias("AId")]
    [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
    public int? ActivityId { get; set; }

    [Alias("IsBillable")]
    public bool? Billable { get; set; }

    [Alias("RegHrs")]
    public decimal? RegistrationHours { get; set; }

    public string? InternalComment { get; set; }

    public string? ExternalComment { get; set; }

    /// <summary>
    /// Approval state arrives here as two strings, while AdminFollowUpTimeRegistrationVisualization
    /// holds ApprovedResourceIds and NotApprovedResourceIds as integer lists, and nothing here
    /// converts one into the other.
    /// </summary>
    public string? HasApproved { get; set; }

    public string? HasNotApproved { get; set; }

    [Alias("RejectDate")]
    public DateTime? Reject { get; set; }

    [Alias("RejectedByEmpName")]
    public string? RejectedByEmployeeName { get; set; }

    public string? RejectComment { get; set; }

    public string? JobCompanyName { get; set; }

    public int? TaskId { get; set; }

    public string? TaskText { get; set; }
}

[System.ComponentModel.Description("NoTest")]
public class AdminFollowUpTimeRegistrationResourcesVisualization
{
    /// <summary>
    /// ApiMember only describes the list in ServiceStack's API metadata, and with IsRequired =
    /// false a caller may send nothing, so readers must handle null as well as an empty list.
    /// </summary>
    [ApiMember(Name = "AuthorResourceIds", DataType = "array", IsRequired = false,
        Description = "A list of time entry author IDs")]
    public List<int>? AuthorResourceIds { get; set; }

    [ApiMember(Name = "ApprovalResourceIds", DataType = "array", IsRequired = false,
        Description = "A list of time entry approver IDs")]
    public List<int>? ApprovalResourceIds { get; set; }    

    /// <summary>
    /// The approver resource asked for and its administrative time registrations, as 062's FollowUpService.9 fills
    /// them; written from that caller.
    /// </summary>
    public int? EmployeeId { get; set; }

    /// <summary>
    /// Administratives holds rows of the alias-mapped class above, not the flattened visualization
    /// class below.
    /// </summary>
    public List<AdminFollowUpTimeRegistration>? Administratives { get; set; }
}

[System.ComponentModel.Description("NoTest")]
public class AdminFollowUpTimeRegistrationVisualization
{
    public int Id { get; set; }

    public int? ApprovalStatus { get; set; }

    public string? ApprovalStatusText { get; set; }

    public string? EmployeeName { get; set; }

    /// <summary>
    /// Unlike the row class, this view has a non-nullable CustomerId, and also EmployeeId and
    /// SequenceNumber, so an unset value reads as 0 rather than null.
    /// </summary>
    public int CustomerId { get; set; }

    public string? CustomerName { get; set; }

    [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int? JobId { get; set; }

    public string? JobName { get; set; }

    public DateTime? Registration { get; set; }

    [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
    public int? ActivityId { get; set; }

    public bool? Billable { get; set; }

    public decimal? RegistrationHours { get; set; }

    public string? InternalComment { get; set; }

    public string? ExternalComment { get; set; }

    public DateTime? RejectDate { get; set; }

    public string? RejectComment { get; set; }

    /// <summary>
    /// The rejecter appears here as both an id and a name, while the row class carries only
    /// RejectedByEmployeeName.
    /// </summary>
    public int? RejectResourceId { get; set; }

    public string? RejectResourceName { get; set; }

    public string? JobCompanyName { get; set; }

    public int? TaskId { get; set; }

    public string? TaskText { get; set; }

    [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
    public int EmployeeId { get; set; }

    public int SequenceNumber { get; set; }

    public List<int>? ApprovedResourceIds { get; set; }

    public List<int>? NotApprovedResourceIds { get; set; }
}
