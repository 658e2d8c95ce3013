/*
 * Lists the customers the session user may enter time on. Every command is answered with the same
 * one-customer row, and the test checks that the single read is filtered by the session user's id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.13 as PersonalExpenseModule registers it: the customers with active jobs that the
/// session user may enter time on (the request takes no parameters).</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAllowedCustomersTests
{
    [Fact]
    public async Task Only_the_session_users_customers_are_read()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // User 9 is the only source of the employee id, since the request carries no parameters.
        host.Session.UserId = 9;
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "EmpId", "CustId", "CustName", "Display" },
            new object[] { 9, 31, "Contoso", true });

        var customers = await host.SendAsync<List<TimeEntryCustomerListWithActiveJobs>>(new TimeEntryAllowedCustomersRequest(), "GET");

        Assert.Equal("Contoso", Assert.Single(customers).CustomerName);
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"EmpId\" = @", read.CommandText);
        // The read binds exactly one value, the session user's 9.
        Assert.Equal(new object[] { 9 }, read.Values.Values);
    }
}
