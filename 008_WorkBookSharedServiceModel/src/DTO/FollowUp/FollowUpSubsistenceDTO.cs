/*
 * Maps one row of GetJobSubsistenceForApproval: a subsistence allowance entry for a resource on a
 * job. It carries the period, type, comment, units, and cost and sale totals in one currency, plus
 * the approvers as text. Alias attributes bind columns such as EmpId and EmployeeName to the
 * resource-named properties.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetJobSubsistenceForApproval")]
public class FollowUpSubsistenceDTO
{
    [Alias("JobSubsistenceAllowanceId"), PrimaryKey, AutoIncrement]
    public int Id { get; set; }                                             //Id

    [Alias("EmpId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }                                     //ResourceId

    [Alias("EmployeeName")]
    public string? ResourceName { get; set; }                               //ResourceName

    [Alias("Initials")]
    public string? ResourceInitials { get; set; }                           //ResourceInitials
    
    [Alias("CustName")]
    public string? CustomerName { get; set; }                               //CustomerName
    
    public string? JobText { get; set; }                                    //JobText
    
    /// <summary>
    /// FromDate and ToDate are non-nullable DateTime values, so an unset one is DateTime.MinValue,
    /// and no ordering between them is checked here.
    /// </summary>
    public DateTime FromDate { get; set; }                                  //FromDate
    
    public DateTime ToDate { get; set; }                                    //ToDate
    
    public string? Comment { get; set; }                                    //Comment

    public string? SubsistenceType { get; set; }                            //SubsistenceType

    public decimal Units { get; set; }                                      //Units
    
    public string? CurrencyCode { get; set; }                               //CurrencyCode
    
    /// <summary>
    /// TotalCost and TotalSale carry no Alias, so they bind to columns named TotalCost and
    /// TotalSale, whatever the notes beside them say.
    /// </summary>
    public decimal TotalCost { get; set; }                                  //Cost
    
    public decimal TotalSale { get; set; }                                  //Sale

    [Alias("ApproverResourceList")]
    public string? ApproversList { get; set; }                              //ApproverResourceList
}
