/*
 * Checks the time entry service's absence code reads and its week insert through the registered
 * personal expense module. Host answers three reads by their bound values: the employee's company
 * (5 to 3, others to 4), the code limitations, and the company's codes. The single-resource read
 * passes the company, the day and the excluded codes to the code query. The multi-resource read
 * keeps only the codes every resource shares, and the week insert throws before touching the
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService main piece (absence codes, in-process week insert), as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAbsenceCodesTests
{
    // Employee 5 works in company 3, employee 6 in company 4; company 3 has codes 1 and 2, company 4 codes 2 and 3;
    // code 7 is limited to employee 6 only.
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
        {
            if (cmd.CommandText.Contains("FROM \"Emp\""))
                return RecordingConnection.Table(new[] { "CompId" }, new object[] { cmd.Values.Values.Contains(5) ? 3 : 4 });
            // Only a limitation query that uses <> and is bound with employee 5 returns code 7, a
            // code limited to someone other than employee 5. Every other limitation read is empty.
            if (cmd.CommandText.Contains("FROM \"AbsenceCodeLimitation\""))
                return cmd.CommandText.Contains("<>") && cmd.Values.Values.Contains(5)
                    ? RecordingConnection.Table(new[] { "AbsenceCodeId" }, new object[] { 7 })
                    : RecordingConnection.Table(new[] { "AbsenceCodeId" });
            // The code rows are chosen by whether company 3 is among the bound values.
            if (cmd.CommandText.Contains("FROM \"AbsenceCode\""))
                return cmd.Values.Values.Contains(3)
                    ? RecordingConnection.Table(new[] { "Id", "CompId" }, new object[] { 1, 3 }, new object[] { 2, 3 })
                    : RecordingConnection.Table(new[] { "Id", "CompId" }, new object[] { 2, 4 }, new object[] { 3, 4 });
            return null;
        };
        return host;
    }

    [Fact]
    public async Task A_resources_codes_are_its_companys_codes_valid_on_the_day_without_codes_limited_to_others()
    {
        using var host = Host();

        var codes = await host.SendAsync<List<AbsenceCode>>(
            new AbsenceCodesRequest { ResourceId = 5, Date = new DateTime(2026, 3, 2, 14, 0, 0) }, "GET");

        Assert.Equal(new[] { 1, 2 }, codes.Select(c => c.Id));
        var query = host.Connection.Commands.Last(c => c.CommandText.Contains("FROM \"AbsenceCode\""));
        Assert.Contains(3, query.Values.Values);
        // The request's 14:00 is dropped: the code query binds the date part alone.
        Assert.Contains(new DateTime(2026, 3, 2), query.Values.Values);
        Assert.Contains(7, query.Values.Values);   // code 7 belongs to employee 6 only
    }

    [Fact]
    public async Task Several_resources_get_the_codes_all_of_them_may_use()
    {
        using var host = Host();

        var codes = await host.SendAsync<List<AbsenceCode>>(
            new AbsenceCodesMultiResourceRequest { ResourceIds = new List<int> { 5, 6 } }, "GET");

        // Company 3 offers codes 1 and 2, and company 4 offers 2 and 3, so 2 is the only code both
        // resources may use.
        Assert.Equal(new[] { 2 }, codes.Select(c => c.Id));
    }

    [Fact]
    public async Task The_week_insert_is_refused_from_outside()
    {
        using var host = Host();

        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<int>(new TimeRegistrationAddTaskWeek { EmployeeId = 5, JobId = 1 }, "POST"));
        // Not a single command is recorded, so the refusal comes before any database access.
        Assert.Empty(host.Connection.Commands);
    }
}
