/*
 * Calls the comment-required check directly through the service controller, so that a UseSp header
 * can be set on the BasicRequest. The recording connection answers the database function with
 * true, and the test checks that the employee id and both period dates are bound in that order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.4 Get(TimeEntryPeriodApprovalIsCommentRequiredRequest) as PersonalExpenseModule registers
/// it: with the UseSp header the database function answers for the employee and the period.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryPeriodCommentRequiredTests
{
    [Fact]
    public async Task With_the_UseSp_header_the_database_function_answers_for_the_employee_and_period()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("TimeEntryPeriodApprovalIsCommentRequired")
            ? RecordingConnection.Table(new[] { "Result" }, new object[] { true })
            : null;
        var dto = new TimeEntryPeriodApprovalIsCommentRequiredRequest
        {
            ResourceId = 7, RegistrationDate = new DateTime(2026, 3, 2), RegistrationEndDate = new DateTime(2026, 3, 8)
        };
        var request = new BasicRequest(dto) { Verb = "GET" };
        // The header value 1 selects the database function path for this request.
        request.Headers["UseSp"] = "1";
        request.Items[Keywords.Session] = host.Session;

        // ExecuteAsync returns an untyped result, which is cast to bool.
        Assert.True((bool)await host.ServiceController.ExecuteAsync(dto, request));

        var call = Assert.Single(host.Connection.Commands);
        // Only the function call runs, and its values must be the resource id, the start date and
        // the end date, in that order.
        Assert.Equal(new object[] { 7, new DateTime(2026, 3, 2), new DateTime(2026, 3, 8) }, call.Values.Values.ToArray());
    }
}
