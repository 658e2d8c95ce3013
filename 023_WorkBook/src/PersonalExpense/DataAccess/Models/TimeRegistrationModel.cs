/*
 * Maps rows of the TimeReg table. Each property marked Alias reads or writes the column named in
 * the attribute instead of a column with the property's own name.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.PersonalExpense.DataAccess.Models;

[Alias("TimeReg")]
public class TimeRegistrationModel : IIdentifier
{
    [PrimaryKey, AutoIncrement]
    [Alias("RecId")]
    public int Id { get; set; }

    [Alias("EmpId")]
    public int ResourceId { get; set; }

    public int JobId { get; set; }
    /// <summary>
    /// TaskId is nullable, so the repository's left join to TaskModel still returns time
    /// registrations that have no task.
    /// </summary>
    public int? TaskId { get; set; }

    [Alias("AId")]
    public int ActivityId { get; set; }

    [Alias("RegDate")]
    public DateTime RegistrationDate { get; set; }

    /// <summary>
    /// Hours is nullable, so any code reading it must handle a missing value.
    /// </summary>
    [Alias("RegHrs")]
    public decimal? Hours { get; set; }

    [Alias("RegDescr")]
    public string? Description { get; set; }

    [Alias("JournNo")]
    public int JournalNumber { get; set; }

    public string? ApprovalRejectComment { get; set; }
    public DateTime? ApprovalRejectDate { get; set; }
    public int? ApprovalStatus { get; set; }

    [Alias("IsBillable")]
    public bool Billable { get; set; }

    [Alias("RegDescrInternal")]
    public string? InternalDescription { get; set; }

    public int? TariffId { get; set; }

    public decimal? TariffAdditionalPercentSale { get; set; }
}
