/*
 * Maps one row of GetJobMileageForApproval: a mileage trip by a resource on a job. Each row
 * carries the date, start and end locations, distance unit, one-way flag, distance, cost and sale
 * totals, vehicle details, creditor and approvers. Every field except the JobMileageId key is
 * nullable, so any column the source leaves empty stays null.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetJobMileageForApproval")]
public class GetJobMileageForApprovalDTO
{
    [PrimaryKey, Alias("JobMileageId")]
    public int Id { get; set; }

    /// <summary>
    /// ResourceId has no alias and binds to a ResourceId column, while the name and initials come
    /// from EmpName and Initials.
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int? ResourceId { get; set; }

    [Alias("EmpName")]
    public string? ResourceName { get; set; }

    [Alias("Initials")]
    public string? ResourceInitials { get; set; }

    [Alias("CustName")]
    public string? CustomerName { get; set; }

    [Alias("JobID")]
    [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int? JobId { get; set; }

    public string? JobName { get; set; }

    [Alias("TripDate")]
    public DateTime? Date { get; set; }

    public string? StartLocation { get; set; }

    public string? EndLocation { get; set; }

    public string? DistanceUnit { get; set; }

    /// <summary>
    /// OneWay is a nullable bool, so readers must handle null as well as true and false.
    /// </summary>
    public bool? OneWay { get; set; }

    public decimal? DistanceTotal { get; set; }

    public decimal? CostTotal { get; set; }

    public decimal? SaleTotal { get; set; }

    public string? Comment { get; set; }

    public string? RegistrationNumber { get; set; }

    public string? ApproverResourceList { get; set; }

    public string? CarType { get; set; }

    [Alias("CreditorName")]
    public string? Creditor { get; set; }
}
