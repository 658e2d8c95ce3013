/*
 * Tests for reading the operations of a debtor reminder narrowed to one debtor. The fake returns
 * one operation row together with the reminder and company rows. The test checks both the result
 * and the filters in the recorded select.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor reminder reads (DebtorService.17 / .18), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorReminderOperationTests
{
    [Fact]
    public async Task The_operations_of_a_reminder_are_narrowed_to_those_with_a_reminder_amount_for_the_debtor()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"DebtorReminderOperation\"") ? RecordingConnection.Table(new[] { "RecId", "DebtorReminderId", "DebtorId", "AmountReminder" }, new object[] { 11, 4, 9, 120m })
            : c.CommandText.Contains("FROM \"DebtorReminder\"") ? RecordingConnection.Table(new[] { "DebtorReminderId", "CompId" }, new object[] { 4, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // With HasReminder set, only operations carrying a reminder amount are asked for, and the
        // debtor is narrowed to 9.
        var operations = await host.SendAsync<List<DebtorReminderOperation>>(new FinanceDebtorReminderOperationsRequest { DebtorReminderId = 4, HasReminder = true, DebtorId = 9 }, "GET");

        Assert.Equal(11, Assert.Single(operations).Id);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"DebtorReminderOperation\""));
        // HasReminder is expected to add an AmountReminder greater-than condition. The reminder id
        // 4 and the debtor id 9 must both be bound as parameters.
        Assert.Contains("\"AmountReminder\" > ", select.CommandText);
        Assert.Contains(4, select.Values.Values);
        Assert.Contains(9, select.Values.Values);
    }
}
