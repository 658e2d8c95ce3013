/*
 * Checks that the EmployeesOnly holiday request narrows the holiday calendar query to the company
 * of the signed-in employee, using stubbed employee and company rows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's holiday list, run through HolidayVisualizationService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class HolidayVisualizationTests
{
    [Fact]
    public async Task Employees_only_keeps_the_holidays_of_the_signed_in_employees_company()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Employee 1 is stubbed in company 5, so 5 is the value the HolidayCalendar query must
        // carry for its CompanyId filter.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "EmpId", "CompId" }, new object[] { 1, 5 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "CompName" }, new object[] { 5, "Nord" })
            : null;

        await host.SendAsync<List<HolidayVisualization>>(new HolidayVisualizationRequest { EmployeesOnly = true }, "GET");

        // Assert.Single also fails if the calendar is queried more than once.
        var holidays = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"HolidayCalendar\""));
        Assert.Contains("\"CompanyId\"", holidays.CommandText);
        Assert.Contains(5, holidays.Values.Values);
    }
}
