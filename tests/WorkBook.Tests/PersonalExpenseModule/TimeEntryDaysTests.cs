using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's time entries of a day (TimeEntryDaysRequest, resolved through TimeEntriesVisualizationRequest) as
/// PersonalExpenseModule registers TimeEntryService: the user's entries of the date, corrected entries left out, those
/// of internal jobs only where the user manages the job or owns the task.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDaysTests
{
    [Fact]
    public async Task The_days_entries_are_read_for_the_date_without_corrected_entries()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"TimeReg\"")
            ? RecordingConnection.Table(new[] { "RecId", "EmpId", "SeqNo", "RegHrs" }, new object[] { 7, 1, 2, 3.5m })
            : null;

        // The time entry expression it builds on is answered in process only (RequestCloner hands on the caller's attributes).
        var days = new TimeEntryDaysRequest { Date = new DateTime(2026, 3, 18) };
        var request = new BasicRequest(days, RequestAttributes.InProcess) { Verb = "GET" };
        request.Items[Keywords.Session] = host.Session;
        var entries = (List<TimeEntryVisualization>)await host.ServiceController.ExecuteAsync(days, request);

        var entry = Assert.Single(entries);
        Assert.Equal((7, 2, 3.5m), (entry.Id, entry.SequenceNumber, entry.Hours));
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("TimeReg.CorrectionRefId IS NOT NULL", read.CommandText);
        Assert.Contains("STRING_SPLIT", read.CommandText);
        Assert.Contains(new DateTime(2026, 3, 18), read.Values.Values);
        Assert.Contains(1, read.Values.Values);
    }
}
