/*
 * Maps one row of the GetExpenseEntryForApprovalList result: a personal expense entry waiting for
 * approval. Each row carries its employee, company, customer and job, the amount with its
 * currency, receipt details, the entry type, a reject comment and the approvers. Alias attributes
 * bind source columns such as RecID and EmpName to clearer property names, and the remaining
 * properties bind by their own names.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetExpenseEntryForApprovalList")]
public class FollowUpPersonalExpensesDTO
{
    [PrimaryKey, Alias("RecID")] 
    public int Id { get; set; }                                                         //RecID

    [Alias("EmployeeID"), ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
    public int EmployeeId { get; set; }                                                 //EmployeeID

    /// <summary>
    /// EmployeeName, EmployeeInitials, CompanyInitials and CompanyName are non-nullable strings
    /// with no initializer, so each stays null until the row is filled.
    /// </summary>
    [Alias("EmpName")]
    public string EmployeeName { get; set; }                                            //EmpName

    [Alias("Initials")]
    public string EmployeeInitials { get; set; }                                        //Initials

    /// <summary>
    /// ApproverRoleId holds the numeric role from the ApproverRole column, while ApproverRoleText
    /// has no alias and reads a column with its own name.
    /// </summary>
    [Alias("ApproverRole")]
    public int ApproverRoleId { get; set; }                                             //ApproverRole

    public string? ApproverRoleText { get; set; }

    [Alias("CompInitial")]
    public string CompanyInitials { get; set; }                                         //CompInitial

    [Alias("CompName")]
    public string CompanyName { get; set; }                                             //CompName

    [Alias("CustName")]
    public string? CustomerName { get; set; }                                           //CustName

    [Alias("JobID"), ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int JobId { get; set; }                                                      //JobID

    public string? JobName { get; set; }                                                //JobName

    public DateTime? VoucherDate { get; set; }                                          //VoucherDate

    public string? Description { get; set; }                                            //Description

    public string? CurrencyCode { get; set; }                                           //CurrencyCode

    /// <summary>
    /// CurrencyAmount is a non-nullable decimal, so an unset amount reads as 0, and the currency it
    /// is in comes from CurrencyCode, which may be null.
    /// </summary>
    public decimal CurrencyAmount { get; set; }                                         //CurrencyAmount

    public string? ReceiptFile { get; set; }                                            //ReceiptFile

    public string? ReceiptIcon { get; set; }                                            //ReceiptIcon

    public string? ActivityText { get; set; }                                           //ActivityText

    public string? TaxCode { get; set; }                                                //TaxCode

    [Alias("ApprovalRejectComment")]
    public string? RejectComment { get; set; }                                          //ApprovalRejectComment

    [ForeignKeyInformation(typeof(ExpenseEntryType), nameof(ExpenseEntryType.Id))]
    public int ExpenseEntryTypeId { get; set; }                                         //ExpenseEntryTypeId

    public string? ExpenseEntryTypeTitle { get; set; }                                  //ExpenseEntryTypeTitle

    /// <summary>
    /// ApproversList keeps the ApproverResourceList column as one string and is not split into ids
    /// here.
    /// </summary>
    [Alias("ApproverResourceList")]
    public string? ApproversList { get; set; }                                          //ApproverResourceList
}
