/*
 * Tests employee scope queries, the self-edit limit for users who are not administrators and the
 * routing of the company access requests. The scope string holds comma-separated parts of two
 * semicolon-separated numbers; with Union false all parts go into one query joining SysTeamData
 * and filtering on DepartmentId, and with Union left at its default each part gets its own query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Employees through EmployeeService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class EmployeeServiceTests
{
    [Fact]
    public async Task A_scope_is_one_query_of_all_categories_when_intersected_and_one_query_per_category_when_united()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        // Every Emp query answers 7 then 4, so the expected order 4, 7 shows the ids are sorted
        // before they are returned.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Emp\"")
            ? RecordingConnection.Table(new[] { "EmpId" }, new object[] { 7 }, new object[] { 4 }) : null;

        var ids = await host.SendAsync<List<int>>(new EmployeeScopeRequest { Scope = "19;5,20;8", Union = false, CompanyId = 1 }, "GET");

        Assert.Equal(new[] { 4, 7 }, ids);
        var select = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"SysTeamData\"", select.CommandText);
        Assert.Contains("\"DepartmentId\"", select.CommandText);
        // The second number of each part, 5 and 8, is bound as a parameter value of the single
        // query.
        Assert.Contains(5, select.Values.Values);
        Assert.Contains(8, select.Values.Values);

        // Clearing the recorded commands makes the count below cover only the second request.
        host.Connection.Commands.Clear();
        await host.SendAsync<List<int>>(new EmployeeScopeRequest { Scope = "19;5,20;8", CompanyId = 1 }, "GET");

        Assert.Equal(2, host.Connection.Commands.Count);
        // The second of the two per-part queries does not join SysTeamData.
        Assert.DoesNotContain("\"SysTeamData\"", host.Connection.Commands[1].CommandText);
    }
    [Fact]
    public async Task A_user_who_is_not_an_administrator_may_change_only_the_domain_login_and_display_currency_of_the_own_employee()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        // Account type 3 makes the user one who is not an administrator; the Emp row is employee 1
        // of company 4.
        host.Session.UserAccountType = 3;
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Emp\"")
            ? RecordingConnection.Table(new[] { "EmpId", "CompId", "EmpName" }, new object[] { 1, 4, "Ann" }) : null;

        // Patching EmployeeName on the own employee must be refused with
        // EmployeeNotAllowedToEditThemselves.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(new EmployeePatchRequest
        {
            Patch = new Dictionary<string, string> { ["Id"] = "1", ["EmployeeName"] = "Anne" }
        }, "PATCH"));

        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.EmployeeNotAllowedToEditThemselves, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("UPDATE"));
        // Before refusing, the service reads the AllowEmpSetup setting bound to company 4, the
        // employee's company.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("AllowEmpSetup") && c.Values.Values.Contains(4));
    }

    [Fact]
    public void The_company_access_ids_and_their_cache_form_sent_by_their_routes_each_reach_their_own_read()
    {
        using var host = ResourcesServiceTests.NewHost(out _);

        // Each of the two request types sent through its route must reach the handler for that
        // type.
        host.AssertRoutesReachTheirOwnTypes(typeof(EmployeesWithCompanyAccessRequest), typeof(EmployeesWithCompanyAccessCacheRequest));
    }
}
