/*
 * Declares the asynchronous operations for a company's default employee settings: reading them,
 * setting the employee to copy from by nullable id, updating overrides, and getting suggested
 * values for a new employee.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;

namespace WorkBook.Settings.Logic.EmployeeDefaultSettings
{
    public interface IEmployeeDefaultSettingsLogic
    {
        Task<DefaultEmployeeSettingsDTO> GetDefaultEmployeeSettings(int companyId);

        Task UpdateCopyFromEmployee(int companyId, int? employeeId);

        Task UpdateOverrides(int companyId, DefaultEmployeeSettingsOverridesDTO overrides);

        Task<DefaultEmployeeSettingsOverridesDTO> GetNewEmployeeSuggestedValues(int companyId);
    }
}
