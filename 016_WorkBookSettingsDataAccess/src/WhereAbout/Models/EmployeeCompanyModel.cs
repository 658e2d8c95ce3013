/*
 * Maps the employee-to-company link together with two permission flags. WhereAboutAccess reads
 * these flags when deciding which employees a user may see.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

[Alias("EmpComp")]
public class EmployeeCompanyModel : IWhereAboutAccessibility
{
    [AutoIncrement]
    [Alias("RecId")]
    [PrimaryKey]
    public int Id { get; set; }

    /// <summary>
    /// CompanyId, EmployeeId and RecId are all marked as primary key, which makes a composite key.
    /// </summary>
    [PrimaryKey]
    [Alias("CompId")]
    [ForeignKeyInformation(typeof(CompanyModel))]
    public int CompanyId { get; set; }

    [PrimaryKey]
    [Alias("EmpId")]
    [ForeignKeyInformation(typeof(EmployeeModel))]
    public int EmployeeId { get; set; }

    /// <summary>
    /// Either flag can grant access in WhereAboutAccess, under different conditions.
    /// </summary>
    public bool AllowTime { get; set; }

    public bool AllowFinance { get; set; }
}
