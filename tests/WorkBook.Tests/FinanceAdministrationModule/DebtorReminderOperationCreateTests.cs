/*
 * Tests for starting a new debtor reminder run. The fake answers the creating procedure by writing
 * the new reminder id into its output parameter. The handler is then expected to load that
 * reminder and return it. The test checks the procedure's inputs and that the follow-up read asks
 * for the id the procedure produced.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor reminder run (DebtorService.6), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorReminderOperationCreateTests
{
    [Fact]
    public async Task A_new_reminder_run_passes_the_selection_to_the_procedure_and_answers_the_reminder_it_made()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Reminder 31 exists only through the procedure's output parameter. The DebtorReminder
        // read can therefore only name 31 if the handler takes the id from there.
        host.Connection.Answer = c =>
            c.CommandText == "DebtorReminderCreateNewOperation" ? Made(c, 31)
            : c.CommandText.Contains("FROM \"DebtorReminder\"") ? RecordingConnection.Table(new[] { "DebtorReminderId", "CompId" }, new object[] { 31, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var reminder = await host.SendAsync<DebtorReminder>(new FinanceDebtorReminderCreateNewOperationRequest { CompanyId = 1, DueDaysFrom = 14, ReminderDate = new DateTime(2026, 12, 1) }, "POST");

        Assert.Equal(31, reminder.Id);
        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "DebtorReminderCreateNewOperation");
        Assert.Equal(14, procedure.Values["DueDaysFrom"]);
        Assert.Equal(1, procedure.Values["CompanyId"]);
        // The follow-up select on DebtorReminder must carry 31 among its parameter values.
        Assert.Contains(31, Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"DebtorReminder\"")).Values.Values);
    }

    // the procedure answers the new reminder's id in its output parameter
    private static System.Data.DataTable Made(RecordingCommand c, int id)
    {
        // Writes the id into the command's DebtorReminderId parameter, where the handler reads it
        // after the procedure call.
        c.Parameters["DebtorReminderId"].Value = id;
        return null;
    }
}
