/*
 * Declares storage for a company's default employee settings. It reads them, inserts a base record
 * with overrides, and updates the copy-from employee or the overrides for a given user. It also
 * checks access roles and whether an activity allows time entry.
 */
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;

namespace WorkBook.Settings.DataAccess.EmployeeDefaultSettings;

public interface IEmployeeDefaultSettingsDbContext
{
    Task<EmployeeDefaultSettingsDTO> GetEmployeeDefaultSettings(int companyId);
    Task<DefaultTemplateEmployeeSettings> GetTemplateEmployeeDefaults(int employeeId);
    Task InsertBaseDefaultEmployeeSettings(int companyId, DefaultEmployeeSettingsOverridesDTO overrides);
    /// <summary>
    /// copyFromEmployeeId is nullable, so null can be passed for the copy source.
    /// </summary>
    Task UpdateCopyFromEmployee(int companyId, int userId, int? copyFromEmployeeId);
    Task UpdateOverrides(int companyId, int userId, DefaultEmployeeSettingsOverridesDTO overrides);
    Task<bool> EmployeeDefaultSettingsExists(int companyId);
    Task<bool> IsAccessRoleAllowedForUserType(int applicationAccessRoleId, int userAccountTypeId);
    Task<bool> ActivityAllowsTimeEntry(int activityId);
}
