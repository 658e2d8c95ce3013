/*
 * Tests for numbering a new debtor reminder text. The fake answers the highest existing reminder
 * number of the company with 3 and answers the insert with the new id 44. The test expects the new
 * text to take number 4, one above the highest, and checks both recorded commands.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor reminder texts (DebtorService.7), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorReminderTextTests
{
    [Fact]
    public async Task A_new_text_is_numbered_after_the_highest_reminder_number_of_its_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"DebtorReminderText\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 44 })
            : c.CommandText.Contains("FROM \"DebtorReminderText\"") ? RecordingConnection.Table(new[] { "ReminderNumber" }, new object[] { 3 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var text = await host.SendAsync<DebtorReminderText>(new DebtorReminderText { CompanyId = 1, ReminderSubject = "Reminder" }, "PUT");

        // The highest existing number, 3, plus one gives ReminderNumber 4, and the insert's answer
        // gives Id 44.
        Assert.Equal((44, 4), (text.Id, text.ReminderNumber));
        var top = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"DebtorReminderText\""));
        // The top-number query must sort ReminderNumber in descending order and be limited to
        // company 1.
        Assert.Contains("ORDER BY \"ReminderNumber\" DESC", top.CommandText);
        Assert.Contains(1, top.Values.Values);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"DebtorReminderText\""));
        // The computed number 4 must reach the INSERT as a parameter value.
        Assert.Contains(4, insert.Values.Values);
    }
}
