/*
 * Drives an absence insert for several resources through the service host, with the connection
 * answering only the unfiltered employee read. It checks that the company narrowing runs once with
 * the company and the scope's ids, finds no one and refuses without writing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's absence for several resources (TimeEntryService), through the service as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAbsenceMultiResourceTests
{
    [Fact]
    public async Task The_scopes_employees_are_narrowed_to_the_active_ones_of_the_company_and_none_left_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Scheduling.Module.ResourceModule());
        // Employee reads without a company filter return employees 12 and 13. The read that
        // filters on "CompId" gets null, so no active employee of company 4 is left and the insert
        // is refused.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Emp\"") && !c.CommandText.Contains("\"CompId\"")
            ? RecordingConnection.Table(new[] { "EmpId" }, new object[] { 12 }, new object[] { 13 })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<AbsenceRequestReturn>(new InsertAbsenceMultiResourceRequest
        {
            Scope = "0¤12,0¤13", CompanyId = 4, AbsenceCodeId = 2, FromDate = new DateTime(2026, 3, 2), ScopeType = 2
        }, "POST"));

        var company = Assert.Single(host.Connection.Commands.Where(c => c.CommandText.Contains("\"CompId\"")));
        Assert.Contains(4, company.Values.Values);
        Assert.Contains(12, company.Values.Values);
        Assert.Contains(13, company.Values.Values);
        // Only SELECTs ran: the refusal comes before anything is inserted.
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.TrimStart().StartsWith("SELECT"));
    }
}
