/*
 * Links an employee to a financial partner account in the EmpArpAccount table. Boolean flags
 * select which kinds of expense work use the mapping. A second, optional account serves private
 * withdrawals, and [Alias] renames each property whose column name differs.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

[Alias("EmpArpAccount")]
public class EmployeeCreditorMapping
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("EmpArpAccountId")]
    public int Id { get; set; }
    [Alias("EmpId")]
    [ForeignKeyInformation(typeof(Employee), "Id")]
    public int EmployeeId { get; set; }
    [Alias("ArpAccId")]
    [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
    public int AccountId { get; set; }
    public bool UseExpenseEntry { get; set; }
    public bool UseMileage { get; set; }
    public bool UseSubsistenceAllowance { get; set; }
    public bool DisplayInPersonalOutlays { get; set; }
    [Alias("PrivatWithdrawlArpAccid")]
    [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
    public int? PrivateWithdrawalAccountId { get; set; }
    public bool OnlyImportedExpenseEntry { get; set; }
}
