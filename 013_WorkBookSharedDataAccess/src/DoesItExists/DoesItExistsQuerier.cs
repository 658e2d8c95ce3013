/*
 * Answers yes or no about whether a company, department, position, activity, access role, employee
 * or expense justification template exists. Each check builds an OrmLite query on the shared
 * connection's Db and runs ExistsAsync on it. Where a nullable active flag is offered, null leaves
 * activity out of the filter and a value adds an equality test on Active. Company checks are
 * handed to a CompanyQuerier that the constructor builds over the same connector.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Shared.DataAccess.DoesItExists
{
    public class DoesItExistsQuerier : IDoesItExistsQuerier
    {
        public DoesItExistsQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
            // The company querier is created here rather than injected, so it always shares this
            // class's connector.
            _companyQuerier = new CompanyQuerier(dbConnector);
        }

        private readonly IDbConnector _dbConnector;
        private readonly ICompanyQuerier _companyQuerier;

        /// <summary>
        /// The active argument is passed on to the company check.
        /// </summary>
        public async Task<bool> CompanyExists(int companyId, bool? active = null)
        {
            var exist = await _companyQuerier.CompanyExists(companyId, active);

            return exist;
        }

        public async Task<bool> DepartmentExists(int departmentId, int companyId, bool? active = null)
        {
            // A department only counts when it belongs to the given company; an existing id under
            // another company gives false.
            var query = _dbConnector.Db.From<Department>()
                .Where(x => x.Id == departmentId
                            && x.CompanyId == companyId);

            // Where on an OrmLite SqlExpression changes the query in place and adds the condition
            // with AND, so the returned value does not need to be kept. With active null, both
            // active and inactive rows match.
            if (active.HasValue)
                query.Where(x => x.Active == active.Value);

            var exist = await _dbConnector.Db.ExistsAsync(query);

            return exist;
        }

        /// <summary>
        /// No active filter is offered here, so any row with the id counts.
        /// </summary>
        public async Task<bool> PositionExists(int positionId)
        {
            var query = _dbConnector.Db.From<EmployeePositionDTO>()
                .Where(x => x.Id == positionId);

            var exist = await _dbConnector.Db.ExistsAsync(query);

            return exist;
        }

        public async Task<bool> ActivityExists(int activityId, bool? active = null)
        {
            var query = _dbConnector.Db.From<Activity>()
                .Where(x => x.Id == activityId);

            if (active.HasValue)
                query.Where(x => x.Active == active.Value);

            var exist = await _dbConnector.Db.ExistsAsync(query);

            return exist;
        }

        /// <summary>
        /// Checks only the id; there is no active filter.
        /// </summary>
        public async Task<bool> AccessRoleExists(int applicationAccessRoleId)
        {
            var query = _dbConnector.Db.From<ApplicationAccessRole>()
                .Where(x => x.Id == applicationAccessRoleId);

            var exist = await _dbConnector.Db.ExistsAsync(query);

            return exist;
        }

        /// <summary>
        /// The id filter is added as a separate statement, and the optional active filter is added
        /// after it; both conditions must hold.
        /// </summary>
        public async Task<bool> EmployeeExists(int employeeId, bool? active = null)
        {
            var query = _dbConnector.Db.From<Employee>();

            query.Where(x => x.Id == employeeId);

            if (active.HasValue)
                query.Where(x => x.Active == active);

            var exist = await _dbConnector.Db.ExistsAsync(query);

            return exist;
        }

        /// <summary>
        /// Follows the same pattern as ActivityExists: an id match, plus Active when a value is
        /// given.
        /// </summary>
        public async Task<bool> ExpenseJustificationTemplateExists(int templateId, bool? active = null)
        {
            var query = _dbConnector.Db.From<ExpenseEntryJustificationTemplate>()
                .Where(x => x.Id == templateId);

            if (active.HasValue)
                query.Where(x => x.Active == active.Value);

            var exist = await _dbConnector.Db.ExistsAsync(query);

            return exist;
        }

    }
}
