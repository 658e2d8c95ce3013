/*
 * Tests employee hour price and cross company access endpoints through the settings module on a
 * recording connection. Hour price edits go through a stored procedure, and the tests check the
 * procedure name and parameters and the notification channel. They also check that deleting the
 * price of an employee the caller cannot reach runs no procedure. The cross company tests check
 * the SQL built for filters: one OR branch per company and employee pair, one join of each table,
 * and the company filter grouped per company from the caller's own rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's EmployeeSettingsService (hour prices, cross company access), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class EmployeeSettingsServiceTests
{
    [Fact]
    public async Task A_patched_hour_price_goes_to_the_edit_procedure_as_the_row_id_and_the_patched_columns()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The existence check answers 1 so the price row is found; other queries return price row
        // 5 of employee 9.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT CASE WHEN EXISTS")
            ? RecordingConnection.Table(new[] { "Found" }, new object[] { 1 })
            : RecordingConnection.Table(new[] { "RecId", "EmpId" }, new object[] { 5, 9 });
        var sink = new RecordingSink();
        host.Container.Register<INotificationSinkFactory>(sink);

        // Only HoursSale is patched; the string "750" must reach the procedure as the decimal 750.
        await host.SendAsync<EmployeeHoursPrice>(new EmployeePriceHourPatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "5" }, { "HoursSale", "750" } },
        }, "PATCH");

        // Patch key Id 5 maps to EmpHPID, HoursSale to HrsSale, and UserId 1 is the session user.
        var proc = host.Connection.Commands.Single(c => c.CommandType == CommandType.StoredProcedure);
        Assert.Equal("EmpHrsPriceEdit", proc.CommandText);
        Assert.Equal(5, proc.Values["EmpHPID"]);
        Assert.Equal(750m, proc.Values["HrsSale"]);
        Assert.Equal(1, proc.Values["UserId"]);
        Assert.Equal(new[] { "EmployeeHoursPriceUpdated" }, sink.Channels);
    }

    [Fact]
    public async Task A_price_of_an_employee_outside_the_callers_companies_is_not_deleted()
    {
        // No answer is scripted, and the test expects the company check to find nothing, so the
        // delete answers false.
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        var deleted = await host.SendAsync<bool>(new EmployeePriceHourDeleteRequest { Id = 5 }, "DELETE");

        Assert.False(deleted);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandType == CommandType.StoredProcedure);
    }

    [Fact]
    public async Task Cross_company_accesses_are_filtered_on_the_asked_company_and_employee_pairs_and_active_roles()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        // Comma-separated pairs, each split by a semicolon: company 3 with employee 12 and company
        // 3 with employee 15.
        await host.SendAsync<List<EmployeeCompanyVisualization>>(new EmployeeCrossCompanyAccessFilterRequest
        {
            EmployeeFilter = "3;12,3;15",
        }, "GET");

        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains(" OR ", command.CommandText);
        Assert.Contains("EmployeeCompanyAccessRole", command.CommandText);
        // The int parameters keep the pair order 3, 12, 3, 15, two values for each OR branch.
        Assert.Equal(new object[] { 3, 12, 3, 15 }, command.Values.Values.Where(v => v is int).ToArray());
    }

    [Fact]
    public async Task An_employees_cross_company_accesses_join_each_table_once()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        // Only the employee id is given, and it must appear as a parameter of a single query.
        await host.SendAsync<List<EmployeeCompanyVisualization>>(new EmployeeCrossCompanyAccessRequest { EmployeeId = 7 }, "GET");

        var command = Assert.Single(host.Connection.Commands);
        // SQL Server refuses a table joined twice under the same name.
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(command.CommandText, "JOIN \"Emp\" "));
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(command.CommandText, "JOIN \"EmployeeAdditionals\" "));
        Assert.Contains(7, command.Values.Values);
    }

    [Fact]
    public async Task The_company_filter_lists_each_company_the_caller_sets_up_with_its_active_employees()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Rows arrive in company order, and the grouping keeps employees in row order: company 1
        // gets 10 and 11, company 2 gets 12.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "CompId", "EmpId" },
            new object[] { 1, 10 }, new object[] { 1, 11 }, new object[] { 2, 12 });

        var companies = await host.SendAsync<List<EmployeeCrossCompanyAccessFilterCompanyVisualization>>(new EmployeeCrossCompanyAccessFilterCompanyRequest(), "GET");

        Assert.Equal(new[] { 1, 2 }, companies.Select(x => x.CompanyId).ToArray());
        Assert.Equal(new[] { 10, 11 }, companies[0].EmployeeIds.ToArray());
        Assert.Equal(new[] { 12 }, companies[1].EmployeeIds.ToArray());
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains(1, command.Values.Values); // the caller's own EmployeeCompany rows (session user 1)
    }

    /// <summary>
    /// Keeps each notified channel name in order.
    /// </summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        public List<string> Channels { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
