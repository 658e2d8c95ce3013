using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.DoesItExists
{
    /// <summary>
    /// Each check answers one existence question by id. Where it appears, a null active means
    /// active state is ignored.
    /// </summary>
    public interface IDoesItExistsQuerier
    {
        /// <summary>
        /// Checks if an access role exists by id
        /// </summary>
        /// <param name="applicationAccessRoleId">The application access role identifier.</param>
        /// <returns></returns>
        Task<bool> AccessRoleExists(int applicationAccessRoleId);

        /// <summary>
        /// Checks if an activity exists by id
        /// </summary>
        /// <param name="activityId">The activity identifier.</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<bool> ActivityExists(int activityId, bool? active = null);

        /// <summary>
        /// Checks if a company exists by id
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<bool> CompanyExists(int companyId, bool? active = null);

        /// <summary>
        /// Checks if a departmer exists by id
        /// </summary>
        /// <param name="departmentId">The department identifier.</param>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<bool> DepartmentExists(int departmentId, int companyId, bool? active = null);

        /// <summary>
        /// Checks if an employee exists by id
        /// </summary>
        /// <param name="employeeId">The employee identifier.</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<bool> EmployeeExists(int employeeId, bool? active = null);

        /// <summary>
        /// Checks if a position exists by id
        /// </summary>
        /// <param name="positionId">The position identifier.</param>
        /// <returns></returns>
        Task<bool> PositionExists(int positionId);

        /// <summary>
        /// Checks if an expense justification template exists by id
        /// </summary>
        /// <param name="templateId">The template identifier.</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<bool> ExpenseJustificationTemplateExists(int templateId, bool? active = null);
    }
}
