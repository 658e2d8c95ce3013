/*
 * Declares the asynchronous data access contract for employees: existence and company lookups,
 * validation checks that answer with a bool, a filtered visualization query, a resource search and
 * updates to employee settings and fields. Every member except GetSearchResourceIds returns a
 * Task, so callers await the result. GetSearchResourceIds returns its ids directly instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Resources.DataAccess
{
    public interface IEmployeeDbContext
    {
        /// <summary>
        /// The onlyActive flag is passed with the id, so one call covers both the plain existence
        /// check and the check limited to active employees.
        /// </summary>
        Task<bool> GetEmployeeExists(int employeeId, bool onlyActive);

        Task<int> GetEmployeeCompanyId(int employeeId);

        Task<string> GetCompVar20Value(int companyHolidayPeriodId, int companyId);

        /// <summary>
        /// Each scalar filter is nullable, so a caller can leave it unset. The three id lists are
        /// passed as read-only collections, which give the receiver no methods to change them.
        /// </summary>
        Task<IReadOnlyCollection<EmployeeAllowedCompanyVisualization>> GetEmployeesCompanyVisualization(int? clientId,
                                                                                                        int? companyId,
                                                                                                        bool? active,
                                                                                                        int? userAccountTypeId,
                                                                                                        IReadOnlyCollection<int> typeIds,
                                                                                                        IReadOnlyCollection<int> companyAccessIds,
                                                                                                        IReadOnlyCollection<int> resourceIds);

        /// <summary>
        /// This is the only synchronous member; it returns the matching ids without a Task.
        /// </summary>
        IReadOnlyCollection<int> GetSearchResourceIds(string searchQuery);

        /// <summary>
        /// The gender id is nullable, so a caller can pass an absent gender straight into the
        /// check.
        /// </summary>
        Task<bool> GetGenderExists(int? genderId);

        Task<bool> IsValidAccessRole(int applicationAccessRoleId);

        Task<bool> IsAccessRoleAllowedForUserType(int applicationAccessRoleId, int userAccountTypeId);

        Task<bool> IsPositionValid(int positionId);

        Task<bool> IsActivityValid(int activityId);

        Task<bool> IsUserLoginAlreadyInUse(string userLogin);

        Task UpdateLDAPSetting(int resourceId, bool ldap);

        Task UpdateFieldsOnEmployee(int employeeId, int? employmentType, string domainLogin);

        /// <summary>
        /// The nullable enum return lets the result say that no account type was found.
        /// </summary>
        Task<UserAccountType?> GetEmployeeAcountType(int employeeId);

		Task<CompanyAndDepartmentValidationData> GetCompanyAndDepartmentValidationData(int companyId, int departmentId);

		/// <summary>
		/// Deletes the employee's capacity used (bookings) from the given day on and returns their ids.
		/// </summary>
		Task<List<int>> DeleteBookingsAfter(int employeeId, DateTime fromDate);
	}
}
