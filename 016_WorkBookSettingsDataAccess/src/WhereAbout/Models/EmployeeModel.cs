/*
 * Maps the employee table: name, company, active flag, time-tracking flag and three optional
 * manager-style resource ids. WhereAboutAccess compares those ids with the session user to grant
 * access through the AllowTime path.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

[Alias("Emp")]
public class EmployeeModel : IWhereAboutAccessibility
{
    [Alias("EmpId")]
    [PrimaryKey]
    [AutoIncrement]
    [ForeignKeyInformation(typeof(ResourceModel))]
    public int Id { get; set; }

    [Alias("EmpName")]
    public string EmployeeName { get; set; }

    [Alias("CompId")]
    [ForeignKeyInformation(typeof(CompanyModel))]
    public int CompanyId { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// Null when no manager is set. A null here never equals a user id in the access check.
    /// </summary>
    [Alias("ManagerResId")]
    [ForeignKeyInformation(typeof(Resource))]
    public int? ManagerResourceId { get; set; }

    [Alias("TrafficManagerResId")]
    [ForeignKeyInformation(typeof(Resource))]
    public int? TrafficManagerResourceId { get; set; }

    /// <summary>
    /// The column is TimeRegApproveManagerResId. It counts for access in the same way as the
    /// manager ids.
    /// </summary>
    [Alias("TimeRegApproveManagerResId")]
    [ForeignKeyInformation(typeof(Employee))]
    public int? TimeSheetApproverResourceId { get; set; }

    public bool TimeTrackingEnabled { get; set; }
}
