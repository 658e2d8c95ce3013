/*
 * Checks the journal type list: its SQL filters on the company and on the blocked state the
 * request names, and on nothing about automatic headers. One canned header row stands in for the
 * database, and the assertions look at both the mapped result and the recorded WHERE clause.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal type queries (FinanceJournalListService.7), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalHeaderListTests
{
    [Fact]
    public async Task Journal_types_are_listed_for_the_company_and_only_the_blocked_state_asked_for()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // A single unblocked header, 7 "Daily", for company 1. The Comp and EmpComp branches
        // answer any company access lookup with company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "JournName", "IsBlocked" }, new object[] { 7, 1, "Daily", false })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // Blocked false is a filter value that must reach the SQL, not a flag that is left out.
        var headers = await host.SendAsync<List<FinanceJournalHeader>>(new FinanceJournalHeaderRequests { CompanyId = 1, Blocked = false }, "GET");

        Assert.Equal("Daily", Assert.Single(headers).JournalName);
        // The WHERE clause has to test both CompId and IsBlocked with parameters. Only the text
        // from WHERE on is searched for IsAutomatic, so the column may still appear in the select
        // list without failing the test.
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinJournalHdr\""));
        Assert.Contains("\"CompId\" = @", query.CommandText);
        Assert.Contains("\"IsBlocked\" = @", query.CommandText);
        Assert.DoesNotContain("\"IsAutomatic\"", query.CommandText.Substring(query.CommandText.IndexOf("WHERE")));
    }
}
