/*
 * Checks a creditor search. The session user's EmpComp rows give company 7, and the ArpAccount
 * query for that company returns account 11, which is the whole result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's finance element search (SearchService.4), run through SearchService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceElementSearchTests
{
    [Fact]
    public async Task A_creditor_search_reads_creditor_partners_of_the_companies_the_user_has_finance_access_to()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Session.UserId = 12;
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 7 })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId" }, new object[] { 11 })
            : null;

        // Source 2 selects the creditor search, run for session user 12.
        var found = await host.SendAsync<List<int>>(new FinanceElementSearchRequest { Source = 2 }, "GET");

        Assert.Equal(new[] { 11 }, found);
        // The company lookup must be filtered by the session user's id.
        Assert.Contains(12, host.Connection.Commands.First(c => c.CommandText.Contains("\"EmpComp\"")).Values.Values);
        var partners = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"ArpAccount\""));
        Assert.Contains(2, partners.Values.Values);   // AccountType.Creditor
        // Company 7 may appear inline in the SQL or as a parameter, so both are searched together.
        Assert.Contains("7", partners.CommandText + string.Join(",", partners.Values.Values));
    }
}
