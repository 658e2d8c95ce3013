/*
 * Answers four read-only employee settings queries. Each handler builds an OrmLite SQL expression,
 * narrows it with optional request filters and runs it asynchronously on the service's Db
 * connection. The hourly price handler starts from the expression GetAccessCheckExpression returns
 * and sorts its rows in memory. The two cross-company filter handlers join employees to the
 * session user's company rights and to resources, then group employee ids by company, or by
 * company and department. The approver handler limits rows to the session user unless that user
 * holds the employee settings read right.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Services; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.Core; (namespace held by no part)
// using WorkBook.Settings.Logic.Interfaces.Employees; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
// using WorkBook.Shared.ServiceModel.Responses.Settings.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Resources; (namespace held by no part)
// using static WorkBook.Settings.Logic.Utility.Conditions; (namespace held by no part)
// using static WorkBook.Settings.Logic.Utility.Queries; (namespace held by no part)
using EmployeeCompany = WorkBook.Shared.ServiceModel.DTO.Core.EmployeeCompany;
using static WorkBook.Shared.Constants.LogConstants;
// using WorkBook.Utility.Abstractions.Logging; (namespace held by no part)
using System.Transactions;
using WorkBook.Settings.BusinessModel;
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Employees 
{
    [Authenticate]
    public partial class EmployeeSettingsService : WorkBookService
    {
        public async Task<IEnumerable<Shared.ServiceModel.DTO.Settings.Resource.EmployeeHoursPrice>> Any(EmployeePricesHourRequest request)
        {
            if(request == null) 
            {
                // A null request is rejected here, while the approver handler further down accepts
                // one.
                throw new ArgumentNullException(nameof(request));
            }
                
            var query = GetAccessCheckExpression();
            
            // Each filter is applied only when its request value is set, and OrmLite joins
            // successive Where calls with AND, so an empty request returns every row the base
            // expression allows.
            if(request.EmployeeId != null)
            {
                query.Where(x => x.EmployeeId == request.EmployeeId);
            }   

            if(request.ValidFrom != null)
            {
                // The lower bound is inclusive, so a price valid from exactly the requested date
                // is kept.
                query.Where(x => x.ValidFrom >= request.ValidFrom);
            } 
            if(request.EmployeePosition != null)
            {
                // These filters use the typed Where<Employee> overload, so they test the Employee
                // table's columns rather than those of the price rows.
                query.Where<Employee>(x => x.EmployeePosition == request.EmployeePosition);
            }
            if(request.PriceGroupId != null)
            {
                query.Where<Employee>(x => x.PriceGroupId == request.PriceGroupId);
            }
            if(request.ActiveEmployees != null)
            {
                query.Where<Employee>(x => x.Active == request.ActiveEmployees);
            }
            // This explicit select replaces the default column list and aliases the employee name
            // as Name, so each price row comes back with the name it is sorted by.
            query.Select("EmpHrsPrice.*, Emp.EmpName AS Name");

            var result = await Db.SelectAsync(query);

            // Sorting happens in memory after the fetch: rows for the same employee name come out
            // oldest ValidFrom first.
            return result.OrderBy(x => x.Name).ThenBy(x => x.ValidFrom);
        }

        public async Task<IList<EmployeeCrossCompanyAccessFilterCompanyVisualization>> Get(EmployeeCrossCompanyAccessFilterCompanyVisualizationRequest request)
        {
            // The join on CompanyId pairs each employee with the EmployeeCompany rows of its
            // company, and the filter below keeps only the session user's rows that allow employee
            // setup.
            var query = Db.From<Employee>()
                .Join<EmployeeCompany>((employee, employeeCompany) => employee.CompanyId == employeeCompany.CompanyId)
                .Join<Shared.ServiceModel.DTO.Resources.Resource>((employee, resource) => employee.Id == resource.Id);          

            query.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup);
            query.Where<Shared.ServiceModel.DTO.Resources.Resource>(x => x.TypeId == (int)ResourceType.Employee);
            query.Where<Shared.ServiceModel.DTO.Resources.Resource>(x => x.UserAccountType != (int)UserAccountType.Integration);
            query.Where(x => x.Active);
            // Only CompanyId and Id are read, and the other Employee properties keep their
            // defaults.
            query.Select(x => new { x.CompanyId, x.Id });

            var employees = await Db.SelectAsync(query);
            // For the rows (1,10), (1,11) and (2,20) this returns two items: company 1 with ids 10
            // and 11, and company 2 with id 20. EmployeeIds is a deferred projection over the
            // in-memory group.
            return employees
                .GroupBy(x => x.CompanyId)
                .ToDictionary(x => x.Key, x => x.Select(y => y.Id))
                .Select(x 
                    => new EmployeeCrossCompanyAccessFilterCompanyVisualization
                        {
                            CompanyId = x.Key,
                            EmployeeIds = x.Value
                        }
                ).ToList();
        }

        public async Task<IList<EmployeeCrossCompanyAccessFilterDepartmentVisualization>> Get(EmployeeCrossCompanyAccessFilterDepartmentVisualizationRequest request)
        {
            var query = Db.From<Employee>()
                .Join<Shared.ServiceModel.DTO.Resources.Resource>((employee, resource) => employee.Id == resource.Id)
                .Join<EmployeeCompany>((employee, employeeCompany) => employee.CompanyId == employeeCompany.CompanyId);          

            query.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup);
            query.Where<Shared.ServiceModel.DTO.Resources.Resource>(x => x.TypeId == (int)ResourceType.Employee);
            query.Where<Shared.ServiceModel.DTO.Resources.Resource>(x => x.UserAccountType != (int)UserAccountType.Integration);
            query.Where(x => x.Active);
            query.Select(x => new { x.CompanyId, x.Id, x.DepartmentId });

            var employees = await Db.SelectAsync(query);
            // The key is the tuple of company and department, so the rows (1,5,10), (1,5,11) and
            // (1,6,12) give (1,5) with ids 10 and 11, and (1,6) with id 12.
            return employees
                .GroupBy(x => (x.CompanyId, x.DepartmentId))
                .ToDictionary(x => x.Key, x => x.Select(y => y.Id))
                .Select(x => new EmployeeCrossCompanyAccessFilterDepartmentVisualization
                        {
                            CompanyId = x.Key.CompanyId,
                            DepartmentId = x.Key.DepartmentId,
                            EmployeeIds = x.Value
                        }
                ).ToList();
        }

        public async Task<List<EmployeeCompanyAuthorityApproverVisualization>> Get(EmployeeCompanyAuthorityApproverVisualizationRequest request)
        {
            var query = Db
                .From<EmployeeCompanyAuthorityApproverVisualization>();

            // Without the read right the caller sees only their own approver rows, and the request
            // filters below then narrow that set further.
            if(!await Security.IsAuthorizedAsync(EmployeeSettingsCacheContainer.AcEmployeeSettingsRead))
            {
                // Logged in user
                query.Where(e => e.EmployeeId == UserSession.UserId);
            }

            // A null request is allowed here and leaves only the right-based restriction in place.
            if(request != null)
            {
                if (request.CompanyId != null)
                {
                    query.Where(e => e.CompanyId == request.CompanyId);
                }
                if (request.AuthorityType != null)
                {
                    query.Where(e => e.AuthorityType == request.AuthorityType);
                }
                if (request.AuthorityValue != null)
                {
                    query.Where(e => e.AuthorityValue == request.AuthorityValue);
                }
                if (request.AuthorityTypeAppId != null)
                {
                    query.Where(e => e.AuthorityTypeAppId == request.AuthorityTypeAppId);
                }
            }

            // The ordering is done in SQL, highest CompanyId first, and rows within a company keep
            // whatever order the database returns.
            query.OrderByDescending(e => e.CompanyId);

            return await Db.SelectAsync(query);
        }
    }
}
