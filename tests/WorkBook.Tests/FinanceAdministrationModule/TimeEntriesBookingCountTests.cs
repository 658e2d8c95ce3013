using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's time entry posting (ProjectPostingTimeService: the count handler over .8's time registration query), run as
/// FinanceAdministrationModule registers the service: without a company-wide approval role, the unposted registrations on
/// customers or jobs with a limited approval role that are not yet approved are not counted.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntriesBookingCountTests
{
    [Fact]
    public async Task Unapproved_registrations_under_a_limited_approval_role_are_not_counted()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : !c.CommandText.Contains("FROM \"TimeReg\"") || c.CommandText.Contains("\"FinPeriod\"") ? null
            : c.CommandText.Contains("\"ApprovalRole\"") ? RecordingConnection.Table(new[] { "RecId" }, new object[] { 2 })
            : RecordingConnection.Table(new[] { "RecId" }, new object[] { 1 }, new object[] { 2 }, new object[] { 3 });

        var count = await host.SendAsync<int>(new TimeEntriesForBookingCountRequest { CompanyId = 1, EndDate = new DateTime(2026, 11, 30) }, "GET");

        Assert.Equal(2, count);
        var candidates = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeReg\"") && !c.CommandText.Contains("\"ApprovalRole\"") && !c.CommandText.Contains("\"FinPeriod\""));
        Assert.Contains("\"TimeReg\".\"JournNo\" = @", candidates.CommandText);
        Assert.Contains("\"TimeReg\".\"PostDate\" <= @", candidates.CommandText);
    }
}
