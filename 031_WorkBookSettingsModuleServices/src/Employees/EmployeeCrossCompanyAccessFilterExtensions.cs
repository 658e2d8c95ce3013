using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.Settings.Module.Services.Employees
{
    /// <summary>
    /// The filter and paging of EmployeeCrossCompanyAccessFilterRequest as EmployeeSettingsService applies them to its
    /// cross company access query (EmpComp joined with Emp), written from those callers and the request's own
    /// description: both filters are comma separated "&lt;parentId&gt;;&lt;childId&gt;" pairs. An employee pair is a company
    /// and an employee of it (the filter lists of the service give each company, department and access role with the
    /// ids of its employees); a company pair names the target company as its child. Union (default true) joins the
    /// employee pairs with OR, else with AND. The request filters employees and target companies only, so the filter
    /// takes effect where the query's Employee table is named; the other tables the service names carry no filter of
    /// this request.
    /// </summary>
    public static class EmployeeCrossCompanyAccessFilterExtensions
    {
        public static bool HasFilter(this EmployeeCrossCompanyAccessFilterRequest request)
        {
            return !string.IsNullOrWhiteSpace(request.EmployeeFilter) || !string.IsNullOrWhiteSpace(request.CompanyFilter);
        }

        public static void ApplyFilterToQuery<T>(this EmployeeCrossCompanyAccessFilterRequest request, SqlExpression<EmployeeCompany> query, string tableAlias, bool defaultUnion)
        {
            if (typeof(T) != typeof(Employee))
            {
                return;
            }

            var employees = ParsePairs(request.EmployeeFilter);
            if (employees.Count > 0)
            {
                var union = request.Union ?? defaultUnion;
                var conditions = new List<string>();
                var values = new List<object>();
                foreach (var (companyId, employeeId) in employees)
                {
                    conditions.Add($"({query.Column<Employee>(x => x.CompanyId, true)} = {{{values.Count}}} AND {query.Column<Employee>(x => x.Id, true)} = {{{values.Count + 1}}})");
                    values.Add(companyId);
                    values.Add(employeeId);
                }
                query.Where(string.Join(union ? " OR " : " AND ", conditions), values.ToArray());
            }

            var companies = ParsePairs(request.CompanyFilter).Select(x => x.Child).Distinct().ToList();
            if (companies.Count > 0)
            {
                query.Where(x => Sql.In(x.CompanyId, companies));
            }
        }

        public static void ApplyFilterToQuery(this EmployeeCrossCompanyAccessFilterRequest request, SqlExpression<EmployeeCompany> query, string tableAlias, bool defaultUnion)
        {
            request.ApplyFilterToQuery<object>(query, tableAlias, defaultUnion);
        }

        /// <summary>
        /// Skip and Take of the request, when given, limit the rows.
        /// </summary>
        public static SqlExpression<EmployeeCompany> ApplyPagingInformation(this SqlExpression<EmployeeCompany> query, EmployeeCrossCompanyAccessFilterRequest request)
        {
            if (request.Skip.HasValue || request.Take.HasValue)
            {
                query.Limit(request.Skip, request.Take);
            }
            return query;
        }

        private static List<(int Parent, int Child)> ParsePairs(string filter)
        {
            var pairs = new List<(int Parent, int Child)>();
            if (string.IsNullOrWhiteSpace(filter))
            {
                return pairs;
            }
            foreach (var pair in filter.Split(','))
            {
                var ids = pair.Split(';');
                if (ids.Length == 2 && int.TryParse(ids[0], out var parent) && int.TryParse(ids[1], out var child))
                {
                    pairs.Add((parent, child));
                }
            }
            return pairs;
        }
    }
}
