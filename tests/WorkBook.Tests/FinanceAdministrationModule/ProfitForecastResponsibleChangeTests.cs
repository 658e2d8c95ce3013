/*
 * Checks that reassigning row 9's reviewer to employee 44 rewrites the existing reviewer record,
 * and that an approved forecast blocks the change. The script gives row 9 reviewer record 70 for
 * employee 5 and places the row in forecast 4 over company 1. The forecast carries the approval
 * status each test passes, and company 1 access is granted.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's change of a forecast row's reviewer (ProfitForecastService.34), run as FinanceAdministrationModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastResponsibleChangeTests
{
    [Fact]
    public async Task The_reviewer_row_is_handed_to_the_new_employee_as_a_manual_choice()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows(approvalStatus: 10);

        Assert.True(await host.SendAsync<bool>(new ProfitForecastDataResponsibleEmployeeRequest { Id = 9, ResourceId = 44 }, "POST"));

        // The rewrite must be an update of the existing reviewer record, not an insert. Besides
        // the new employee 44, it must also bind 30.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ProfitForecastDataResponsibleEmployee\""));
        Assert.Contains(44, update.Values.Values);
        Assert.Contains(30, update.Values.Values);
    }

    [Fact]
    public async Task An_approved_forecast_is_read_only()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Status 60 counts as approved and makes the forecast read-only. Status 10 in the first
        // test allows the change.
        host.Connection.Answer = Rows(approvalStatus: 60);

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new ProfitForecastDataResponsibleEmployeeRequest { Id = 9, ResourceId = 44 }, "POST"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    /// <summary>
    /// Builds the script for both tests; only the forecast's ApprovalStatus differs between them.
    /// </summary>
    private static System.Func<RecordingCommand, System.Data.DataTable> Rows(int approvalStatus) => c =>
        c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "EnumValue", "EmployeeId", "ReviewAccess" }, new object[] { 70, 9, 1, 5, true })
        : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "ReviewStatus" }, new object[] { 9, 4, 2, 0 })
        : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "Companies", "ApprovalStatus" }, new object[] { 4, "1", approvalStatus })
        : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
        : null;
}
