/*
 * Checks that both the single and the list time cube reads refuse an employee whose company the
 * user is not linked to, and that they do so before any "CubeTime" query runs. It then checks that
 * the single read succeeds for an employee of a linked company. The scripted answers decide the
 * employee's company and the user's link from the parameter values of each command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's time cubes (CubeService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CubeTimeTests
{
    [Fact]
    public async Task Time_cubes_are_read_only_for_employees_of_a_company_the_user_is_linked_to()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Employee 11 is company 1's, employee 12 company 2's; the user is linked to company 1 alone. The company comes first, as the
        // read of the employees' companies answers it.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CubeTime\"") ? RecordingConnection.Table(new[] { "EmpId", "EmpName", "DayDate", "HoursAvailable", "HoursAbsent" }, new object[] { 11, "Jane", new DateTime(2026, 3, 2), 7.5m, 0m })
            : c.CommandText.Contains("FROM \"Emp\"") && c.Values.Values.Contains(11) ? RecordingConnection.Table(new[] { "CompId", "EmpId" }, new object[] { 1, 11 })
            : c.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "CompId", "EmpId" }, new object[] { 2, 12 })
            : c.CommandText.Contains("\"EmpComp\"") && !c.Values.Values.Contains(2) ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : null;

        // Both reads for employee 12 must fail with the company access message, and the check
        // below confirms that the refusal came before the cube table was read.
        var single = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CubeTime>(new CubeTimeRequest { EmployeeId = 12, DayDate = new DateTime(2026, 3, 2) }, "GET"));
        var list = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<CubeTime>>(new CubeTimesRequest { EmployeeIds = new() { 12 }, FromDayDate = new DateTime(2026, 3, 1), ToDayDate = new DateTime(2026, 3, 31) }, "GET"));

        Assert.Equal((int)MessageEnum.COR_YouAreNotAllowedToAccessTheRequestedCompany, single.MessageId);
        Assert.Equal((int)MessageEnum.COR_YouAreNotAllowedToAccessTheRequestedCompany, list.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"CubeTime\""));

        // Employee 11 resolves to company 1. The "EmpComp" branch answers a row whenever the
        // values do not contain 2, so the link holds and the "CubeTime" row comes back.
        var own = await host.SendAsync<CubeTime>(new CubeTimeRequest { EmployeeId = 11, DayDate = new DateTime(2026, 3, 2) }, "GET");
        Assert.Equal(11, own.EmployeeId);
    }
}
