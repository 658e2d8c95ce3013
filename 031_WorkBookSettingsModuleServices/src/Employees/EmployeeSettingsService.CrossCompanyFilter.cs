/*
 * Reads cross-company access data and copies per-company permission flags between employees. Two
 * Get methods find active employees (Resource TypeId 2, UserAccountType not 5) in the companies
 * where the session user has AllowEmployeeSetup. One groups their ids by company, the other by
 * company and department. Post copies a fixed set of Allow flags from one employee's
 * EmployeeCompany rows to other employees' rows, sending one Patch call per employee and company.
 * The last Get lists authority approvers, narrowed by optional company, target company and
 * employee filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
// using WorkBook.Shared.ServiceModel.DTO.CompanyApp; (namespace held by no part)
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Files; (namespace held by no part)
// using WorkBook.Shared.Constants.Requests.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
// using WorkBook.Shared.ServiceModel.Responses.Settings.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Generic; (namespace held by no part)
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
// using ServiceStack.Script; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using System.Data;

namespace WorkBook.Settings.Module.Services.Employees
{

    public partial class EmployeeSettingsService : WorkBookService
    {
        public async Task<IList<EmployeeCrossCompanyAccessFilterCompanyVisualization>> Get(EmployeeCrossCompanyAccessFilterCompanyRequest request)
        {
            // Get companies

            var q = Db.From<Employee>();
            // The join matches on CompanyId only, so each employee pairs with every
            // EmployeeCompany row of their company. The Where on the session user then keeps just
            // the user's own access row for that company.
            q.Join<Employee, EmployeeCompany>((employee, employeeCompany) => employee.CompanyId == employeeCompany.CompanyId);
            q.Join<Employee, Resource>((employee, resource) => employee.Id == resource.Id);

            q.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup);
            q.Where<Resource>(x => x.TypeId == 2);
            q.Where<Resource>(x => x.UserAccountType != 5);
            q.Where<Employee>(x => x.Active);

            // Only CompanyId and Id are loaded, so the other Employee fields in the results keep
            // their default values.
            q.Select(x => new
            {
                CompanyId = x.CompanyId,
                Id = x.Id,
            });

            var records = await Db.SelectAsync<Employee>(q);

            //Map
            var accessCompanies = records.GroupBy(x => x.CompanyId)
                .ToDictionary(x => x.Key, x => x.Select(y => y.Id)).Select(x => new EmployeeCrossCompanyAccessFilterCompanyVisualization()
                {
                    CompanyId = x.Key,
                    EmployeeIds = x.Value
                }).ToList();

            // Each company appears once with all of its employee ids. For example, rows (C1,E1),
            // (C1,E2) and (C2,E3) give C1 with [E1,E2] and C2 with [E3].
            return accessCompanies;
        }
        /// <summary>
        /// Uses the same access and type filters as the company lookup, but also loads DepartmentId
        /// and groups on the company and department pair.
        /// </summary>
        public async Task<IList<EmployeeCrossCompanyAccessFilterDepartmentVisualization>> Get(EmployeeCrossCompanyAccessFilterDepartmentRequest request)
        {
            //Get Departments

            var q = Db.From<Employee>();
            q.Join<Employee, Resource>((employee, resource) => employee.Id == resource.Id);
            q.Join<Employee, EmployeeCompany>((employee, employeeCompany) => employee.CompanyId == employeeCompany.CompanyId);
            q.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup);
            q.Where<Resource>(x => x.TypeId == 2);
            q.Where<Resource>(x => x.UserAccountType != 5);
            q.Where<Employee>(x => x.Active);

            q.Select(x => new
            {
                CompanyId = x.CompanyId,
                Id = x.Id,
                DepartmentId = x.DepartmentId,
            });

            var records = await Db.SelectAsync<Employee>(q);

            //Map
            var departments = records.GroupBy(x => new { x.CompanyId, x.DepartmentId }).ToDictionary(x => x.Key, x => x.Select(y => y.Id)).Select(x => new EmployeeCrossCompanyAccessFilterDepartmentVisualization()
            {
                CompanyId = x.Key.CompanyId,
                DepartmentId = x.Key.DepartmentId,
                EmployeeIds = x.Value
            }).ToList();

            // Rows (C1,D1,E1), (C1,D2,E2) and (C1,D1,E3) give two entries: C1/D1 with [E1,E3] and
            // C1/D2 with [E2].
            return departments;
        }



        [RequiredRole("2")]
        public async Task<bool> Post(EmployeeCrossCompanyAccessCopyRequest request)
        {
            // Both lists must hold at least one id, because the nested loop below iterates over
            // them.
            if (request.CompanyIds == null || !request.CompanyIds.Any())
            {
                throw new WorkBookServerException("No companies was selected");
            }

            if (request.ToResourceIds == null || !request.ToResourceIds.Any())
            {
                throw new WorkBookServerException("No employees was selected");
            }

            var q = Db.From<EmployeeCompany>();

            q.WBIn(x => x.CompanyId, request.CompanyIds);
            // These are the source employee's rows, which supply the flag values for each selected
            // company.
            q.Where(x => x.EmployeeId == request.FromResourceId);

            var employeeCompanyFrom = await Db.WBSelectAsync(q);

            var q2 = Db.From<EmployeeCompany>();

            q2.WBIn(x => x.CompanyId, request.CompanyIds);
            q2.WBIn(x => x.EmployeeId, request.ToResourceIds);

            // Only the key columns are loaded for the targets, because just Id, EmployeeId and
            // CompanyId are read from them.
            q2.Select(x => new
            {
                Id = x.Id,
                EmployeeId = x.EmployeeId,
                CompanyId = x.CompanyId
            });

            var employeeCompanyTo = await Db.WBSelectAsync(q2);

            foreach (var id in request.ToResourceIds)
            {
                foreach (var compId in request.CompanyIds)
                {
                    // First throws if a target employee has no EmployeeCompany row for this
                    // company. Pairs already processed in earlier iterations have already been
                    // sent to Patch.
                    var and = employeeCompanyTo.First(x => x.EmployeeId == id && x.CompanyId == compId);

                    // First also throws if the source employee has no row in this company.
                    var from = CreatePatchDictionary(employeeCompanyFrom.First(x => x.CompanyId == compId), false);

                    var to = CreatePatchDictionary(and, false);

                    var patch = new Dictionary<string, string>();

                    // Only these flag names are copied from the source. They are the only fields,
                    // besides the three identity keys, that go into the patch dictionary.
                    var dto = new[]
                    {
                        "AllowTime",
                        "AllowMileage",
                        "AllowMaterial",
                        "AllowExpense",
                        "AllowSubsistence",
                        "AllowVoucherRegistration",
                        "AllowJobAccess",
                        "AllowJobCreate",
                        "AllowJobStatus0",
                        "AllowJobStatus1",
                        "AllowJobStatus2",
                        "AllowJobStatus3",
                        "AllowJobStatus4",
                        "AllowJobStatus5",
                        "AllowEmployee",
                        "AllowEmployeeSetup",
                        "AllowFinance",
                        "AllowPipelineAccess",
                        "AllowSettingAccess",
                    };

                    // The identity keys come from the target row, so the patch is addressed to the
                    // target's record while the flag values come from the source.
                    patch.Add("Id", to["Id"]);
                    patch.Add("EmployeeId", to["EmployeeId"]);
                    patch.Add("CompanyId", to["CompanyId"]);

                    foreach (var dt in dto)
                    {
                        patch.Add(dt, from[dt]);
                    }

                    // Each patch is awaited in turn, once per pair. Three employees and two
                    // companies give six calls.
                    await Patch(new EmployeeCrossCompanyAccessPatchRequest()
                    {
                        Patch = patch
                    });
                }
            }

            return true;
        }

        /// <summary>
        /// Returns approver rows joined to their Resource and Employee, keeping only active
        /// resources with UserAccountType below 4.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<EmployeeCompanyAuthorityApproverVisualization>> Get(EmployeeCompanyAuthorityApproverVisualizationRequest request)

        {
            SqlExpression<EmployeeCompanyAuthorityApproverVisualization> q = Db.From<EmployeeCompanyAuthorityApproverVisualization>()
                .Join<EmployeeCompanyAuthorityApproverVisualization, Resource>((ec,r) => ec.EmployeeId == r.Id)
                .Join<Resource, Employee>((r, e) => r.Id == e.Id)
                .Where<Resource>(x => x.Active == true && x.UserAccountType < 4);

            if (request.CompanyId.HasValue)
            {
                // Filters on the approver's home company in Employee, not on the company the
                // approver row belongs to.
                q.Where<Employee>(e => e.CompanyId == request.CompanyId);
            }

            if (request.TargetCompanyId.HasValue)
            {
                q.Where<EmployeeCompanyAuthorityApproverVisualization>(x => x.CompanyId == request.TargetCompanyId);
                // The finance access check runs before the query executes, so a failing check
                // stops the call before any data is read.
                await CheckAccessToFinance(request.TargetCompanyId.Value, true);
            }
            else
            {
                // With no target company, the join keeps only approver rows for companies where
                // the session user has an EmployeeCompany row. Unlike the filter lookups, no
                // AllowEmployeeSetup flag is required.
                q.Join<EmployeeCompanyAuthorityApproverVisualization, EmployeeCompany>((ecaa, ec) => ec.EmployeeId == UserSession.UserId && ecaa.CompanyId == ec.CompanyId);
            }

            if (request.EmployeeId.HasValue)
            {
                // Narrows the result to a single approver's rows.
                q.Where<Resource>(x => x.Id == request.EmployeeId);
            }

            return await Db.SelectAsync(q);
        }
    }
}
