/*
 * Host answers FinPosting reads with posting 5, journal 42, voucher "V-1" in company 1, and grants
 * company 1 through Comp and EmpComp. The two tests list journal 42's bookings. With company 1
 * named, the query filters on JournNo and CompId. With no company named, the CompId filter must
 * use the session company.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal bookings list (GeneralLedger/FinancePostingService), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class JournalBookingVisualizationTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "PostId", "CompId", "JournNo", "VouchNo" }, new object[] { 5, 1, 42, "V-1" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_bookings_of_the_journal_are_read_in_the_company_asked_for()
    {
        using var host = Host();

        var bookings = await host.SendAsync<List<FinancePostingVisualization>>(new JournalBookingVisualizationRequests { CompanyId = 1, JournalNumber = 42 }, "GET");

        // VouchNo is mapped onto VoucherNumber, and only one booking may come back.
        Assert.Equal("V-1", Assert.Single(bookings).VoucherNumber);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPosting\""));
        // Both filters must be parameters, and 42 must be among the values.
        Assert.Contains("\"JournNo\" = @", query.CommandText);
        Assert.Contains("\"CompId\" = @", query.CommandText);
        Assert.Contains(42, query.Values.Values);
    }

    [Fact]
    public async Task Without_a_company_the_journal_is_read_in_the_session_company()
    {
        using var host = Host();

        await host.SendAsync<List<FinancePostingVisualization>>(new JournalBookingVisualizationRequests { JournalNumber = 42 }, "GET");

        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPosting\""));
        // The check runs from WHERE onward, so a CompId in the select list alone would not pass.
        Assert.Contains("\"CompId\" = @", query.CommandText.Substring(query.CommandText.IndexOf("WHERE")));
        // host.Session.CompanyId is the only company value available, since the request leaves
        // CompanyId unset.
        Assert.Contains(host.Session.CompanyId, query.Values.Values);
    }
}
