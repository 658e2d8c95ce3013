using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Logic;

/// <summary>
/// Employee validation, holiday period patching, company visibility lookups and creation steps.
/// </summary>
public interface IEmployeeLogic 
{
    /// <summary>
    /// When onlyActive is true, inactive employees count as invalid.
    /// </summary>
    Task<bool> EmployeeValid(int employeeId, bool onlyActive);
    /// <summary>
    /// Applies only the keys present in the patch dictionary.
    /// </summary>
    Task<EmployeeHolidayPeriod> PatchEmployeeHolidayPeriodRequest(Dictionary<string, string> requestPatch);
    
    /// <summary>
    /// Get
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="clientId"></param>
    /// <param name="active">Defaults to a search on true 
    /// if set false will search for values that are false</param>
    /// <param name="userAccountTypeId"></param>
    /// <param name="typeIds"></param>
    /// <param name="companyAccessIds"></param>
    /// <returns></returns>
    Task<IReadOnlyCollection<EmployeeAllowedCompanyVisualization>> GetEmployeeCompanyVisualization(
        int? companyId,
        int? clientId,
        bool? active,
        int? userAccountTypeId,
        IReadOnlyCollection<int> typeIds,
        IReadOnlyCollection<int> companyAccessIds);
    
    /// <summary>
    /// Same filters as GetEmployeeCompanyVisualization, narrowed further by searchTerm.
    /// </summary>
    Task<IReadOnlyCollection<EmployeeAllowedCompanySearchResultVisualization>>
        GetEmployeeCompanySearchVisualization(
            int? companyId,
            int? clientId,
            bool? active,
            int? userAccountTypeId,
            IReadOnlyCollection<int> typeIds,
            IReadOnlyCollection<int> companyAccessIds,
            string searchTerm);
    
    // Employee
    Task<bool> ValidateGender(int? genderId);
    /// <summary>
    /// Checks a creation request before the employee is created.
    /// </summary>
    Task ValidateEmployeeCreation(EmployeeCreateValidateRequest request);
    /// <summary>
    /// Runs after creation, applying request values to the employee with id empId.
    /// </summary>
    Task UpdateNewEmployee(EmployeeCreateRequest request, int empId);
    /// <summary>
    /// Writes a patched employee with what goes with it (091's EmployeeService runs it in its transaction): the bookings
    /// the employee has after a new expiry date are removed and their ids added to bookingsRemoved.
    /// </summary>
    Task updateRelatedData(IPatchDataObject<Employee> po, List<int> bookingsRemoved);
}
