/*
 * Three tests cover reading and deleting period check lists. A period's list takes the responsible
 * person from the company default for each check number the default has. A delete of an unknown id
 * answers false without sending DELETE. A read by id alone must fail when the row's company is
 * outside the user's finance access, even though that company exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's finance period check lists (GeneralService.13 / .11), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancePeriodCheckListTests
{
    [Fact]
    public async Task A_period_check_takes_the_responsible_of_the_company_default_with_its_check_number()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Reads that carry 9 get period 9's two checks, numbers 5 and 6 with responsible 100 and
        // 101. Every other check-list read gets the company default row: period 0, check 5,
        // responsible 200.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPeriodCheckList\"") && c.Values.Values.Contains(9)
                ? RecordingConnection.Table(new[] { "RowId", "FinPeriodId", "ChkNum", "Responsible", "CompId" }, new object[] { 1, 9, 5, 100, 1 }, new object[] { 2, 9, 6, 101, 1 })
            : c.CommandText.Contains("FROM \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "RowId", "FinPeriodId", "ChkNum", "Responsible", "CompId" }, new object[] { 3, 0, 5, 200, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var checks = await host.SendAsync<List<FinancePeriodCheckList>>(new FinancePeriodCheckListsRequest { Id = 9, CompanyId = 1 }, "GET");

        // Check 5 has a default, so its 100 becomes 200. Check 6 has no default and keeps 101.
        // That gives { 200, 101 } in the period's order.
        Assert.Equal(new int?[] { 200, 101 }, checks.Select(x => x.Responsible));
    }

    [Fact]
    public async Task An_unknown_check_list_is_not_deleted()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // No Answer is scripted, so list 4 is not found.
        var deleted = await host.SendAsync<bool>(new FinancePeriodCheckListDeleteRequest { Id = 4 }, "DELETE");

        Assert.False(deleted);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task A_check_list_read_by_its_id_alone_needs_finance_access_to_its_own_company()
    {
        // Both companies exist in Comp, but EmpComp grants only company 1, and row 4 is company
        // 2's.
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Check list 4 is company 2's; the user has finance access to company 1 only.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "RowId", "FinPeriodId", "ChkNum", "CompId" }, new object[] { 4, 9, 5, 2 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // No company is sent, so only the company stored on the row can drive the access check.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<FinancePeriodCheckList>(new FinancePeriodCheckListRequest { Id = 4 }, "GET"));
    }
}
