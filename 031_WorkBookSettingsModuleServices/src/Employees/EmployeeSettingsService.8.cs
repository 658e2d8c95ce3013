/*
 * Serves employee-settings reads and one patch through OrmLite typed SQL expressions on the
 * inherited Db connection. Each Get starts an expression over one visualization or table type and
 * narrows it only for request fields that are non-null. A request with no filters returns every
 * row the base joins allow. The approver query and the patch also use CheckAccessToFinance and the
 * session user id. The patch loads an EmployeeCompany row, may rewrite its company fields before
 * applying the rest of the patch, and reads the result back as a visualization.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
// using WorkBook.Shared.ServiceModel.Responses.Settings.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Settings; (namespace held by no part)
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.ViewModels; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Employees
{
    public partial class EmployeeSettingsService : WorkBookService
    {
        public async Task<List<EmployeeCompanyAuthorityApproverVisualization>> Get(EmployeeCompanyAuthorityApproverVisualizationRequest request)
        {
            // The inner joins keep only approver rows whose EmployeeId matches both a Resource and
            // an Employee, and the Resource must be active with an account type numerically below
            // WebUser.
            var q = Db.From<EmployeeCompanyAuthorityApproverVisualization>()
                .Join<EmployeeCompanyAuthorityApproverVisualization, Resource>((ec, r) => ec.EmployeeId == r.Id)
                .Join<Resource, Employee>((r, e) => r.Id == e.Id)
                .Where<Resource>(x => x.Active == true && x.UserAccountType < (short)UserAccountType.WebUser);
            // CompanyId filters on the employee's own company, while TargetCompanyId below filters
            // on the approver row's company.
            if (request.CompanyId != null)
                q.Where<Employee>(e => e.CompanyId == request.CompanyId);

            if (request.TargetCompanyId != null)
            {
                q.Where(x => x.CompanyId == request.TargetCompanyId);
                await CheckAccessToFinance(request.TargetCompanyId.Value, true);
            }
            else
            {
                // Without a target company, this inner join limits rows to companies the session
                // user has an EmployeeCompany link to, so a user with no links gets an empty list.
                q.Join<EmployeeCompanyAuthorityApproverVisualization, EmployeeCompany>((ecaa, ec) =>
                    ec.EmployeeId == UserSession.UserId && ecaa.CompanyId == ec.CompanyId);
            }

            if (request.EmployeeId != null)
                q.Where<Resource>(x => x.Id == request.EmployeeId);

            return await Db.SelectAsync(q);
        }

        public async Task<List<EmployeeCreditorMappingVisualization>> Get(EmployeeCreditorMappingVisualizationRequest request)
        {
            var q = Db.From<EmployeeCreditorMappingVisualization>();
            // Keeps every column qualified by its table name, so columns stay distinct when the
            // FinancialPartner join below is added.
            q.PrefixFieldWithTableName = true;
            q.OrderBy(x => x.SortIndex)
                .ThenBy(x => x.EmployeeName)
                .ThenBy(x => x.CompanyInitial)
                .ThenBy(x => x.AccountName);
            if (request.EmployeeId != null)
            {
                q.Where(x => x.EmployeeId == request.EmployeeId);
            }
            if (request.CompanyId != null)
            {
                q.Where(ecm => ecm.CompanyId == request.CompanyId.Value);
            }
            // The FinancialPartner join is added only for this filter, so unfiltered requests also
            // return mappings whose AccountId has no FinancialPartner row.
            if (request.EmployeeCreditor != null)
            {
                q.Join<EmployeeCreditorMappingVisualization, FinancialPartner>((ecm, fp) => ecm.AccountId == fp.Id);
                q.Where<FinancialPartner>(fp => fp.EmployeeCreditor == request.EmployeeCreditor.Value);
            }
            return await Db.SelectAsync(q);
        }

        public async Task<List<EmployeeMonthlyTarget>> Get(EmployeeMonthlyTargetsRequest request)
        {
            var q = Db.From<EmployeeMonthlyTarget>();

            // Both filters are optional and combine with AND, and with neither set every monthly
            // target is returned.
            if (request.EmployeeId != null)
            {
                q.Where(x => x.EmployeeId == request.EmployeeId.Value);
            }

            if (request.ValueType != null)
            {
                q.Where(x => x.ValueType == request.ValueType.Value);
            }

            return await Db.SelectAsync(q);
        }

        public async Task<EmployeeMonthlyTarget> Get(EmployeeMonthlyTargetRequest request)
        {
            // SingleByIdAsync yields null when no row has this Id.
            return await Db.SingleByIdAsync<EmployeeMonthlyTarget>(request.Id);
        }

        public async Task<EmployeeCompanyVisualization> Patch(EmployeeCrossCompanyAccessPatchRequest request)
        {
            var patch = await GetPatchData<EmployeeCompany>(request);

            // && binds tighter than ||. For example, a patch of Id alone proceeds without checking
            // request.CompanyId, while any other patch must pass CheckAccessToFinance for
            // request.CompanyId. Short-circuiting runs that check only in the second case.
            if (patch.HasPropertyToPatch(x => x.Id)
                && !patch.HasPropertyToPatch(x => x.CompanyId)
                || await CheckAccessToFinance(request.CompanyId, true))
            {
                var employee = await Db.SingleByIdAsync<Resource>(request.EmployeeId);

                // Access to the employee's own company is also required, and failing it yields
                // null rather than an exception.
                if (!(await CheckAccessToFinance(employee.CompanyId)))
                    return null;

                var employeeCompany = await Db.SingleByIdAsync<EmployeeCompany>(request.Id);

                Preconditions.NonNull(employeeCompany, nameof(EmployeeCompany));

                if (patch.HasPropertyToPatch(x => x.Id))
                {
                    // When CompanyId is patched as well, a link that already points at the
                    // employee's own company is refused with null.
                    if (patch.HasPropertyToPatch(x => x.CompanyId)
                        && employee.CompanyId == employeeCompany.CompanyId)
                        return null;

                    // The moved link is never the default company. Id and CompanyId are then
                    // cleared from the patch, so Apply below does not write them again.
                    employeeCompany.CompanyId = request.CompanyId;
                    employeeCompany.IsDefaultCompany = false;
                    patch.ClearPropertyToPatch(x => x.Id);
                    patch.ClearPropertyToPatch(x => x.CompanyId);
                    // HandleCustomOperations receives the patch and a delegate that deletes the
                    // loaded row, and it decides whether and when that delegate runs.
                    HandleCustomOperations(patch, () =>
                    {
                        Db.Delete(employeeCompany);
                    });
                }

                patch.Apply();

                // Reads the row back by its Id, which the branch above leaves unchanged.
                return await Db.SingleByIdAsync<EmployeeCompanyVisualization>(employeeCompany.Id);
            }

            // Reached only when the access check on request.CompanyId fails.
            return null;
        }
    }
}
