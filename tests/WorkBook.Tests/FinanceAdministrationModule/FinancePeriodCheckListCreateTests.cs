/*
 * Two tests cover period check lists. The first PUTs a check with no number into period 9. The
 * script answers the INSERT with new id 77 and answers the read-back by id 77 with the stored row.
 * Any other check-list read gets the current highest check, number 5. The test expects the insert
 * to carry 6 and the response to carry id 77. The second test initializes period 9 and checks what
 * reaches the FinPeriodCheckListInitialize procedure.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's finance period check list create and initialize (GeneralService.13), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancePeriodCheckListCreateTests
{
    [Fact]
    public async Task A_check_without_number_follows_the_highest_of_its_period_and_is_read_back_by_its_new_id()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The branch order matters here. The read carrying 77 has to be tested before the general
        // check-list read, or the read-back would get row 3. The last branch answers every
        // remaining command, access checks included, with one Id 1 row.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 77 })
            : c.CommandText.Contains("FROM \"FinPeriodCheckList\"") && c.Values.Values.Contains(77) ? RecordingConnection.Table(new[] { "RowId", "FinPeriodId", "ChkNum", "CompId" }, new object[] { 77, 9, 6, 1 })
            : c.CommandText.Contains("FROM \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "RowId", "FinPeriodId", "ChkNum", "CompId" }, new object[] { 3, 9, 5, 1 })
            : RecordingConnection.Table(new[] { "Id" }, new object[] { 1 });

        var check = await host.SendAsync<FinancePeriodCheckList>(new FinancePeriodCheckListPutRequest { FinancePeriodId = 9, CompanyId = 1, CheckDescription = "Bank" }, "PUT");

        // Id 77 exists only in the INSERT's answer and the read-back, so this proves the item was
        // re-read by its new id.
        Assert.Equal(77, check.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinPeriodCheckList\""));
        // The number is the period's highest, 5, plus one, which gives 6. The description is
        // stored as ChkDescr.
        Assert.Equal(6, insert.Values["ChkNum"]);
        Assert.Equal("Bank", insert.Values["ChkDescr"]);
    }

    [Fact]
    public async Task Initializing_a_period_hands_company_period_and_missing_lines_to_the_procedure()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Every command gets one Id 1 row, so nothing in this test depends on the data read.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id" }, new object[] { 1 });

        await host.SendAsync<object>(new FinancePeriodCheckListsInitializeRequest { CompanyId = 1, Id = 9, AddMissingLines = true }, "POST");

        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinPeriodCheckListInitialize");
        Assert.Equal(1, proc.Values["CompanyId"]);
        Assert.Equal(9, proc.Values["Id"]);
        // The boolean arrives as a boxed true, so Assert.Equal compares it with true and not with
        // 1.
        Assert.Equal(true, proc.Values["AddMissingLines"]);
    }
}
