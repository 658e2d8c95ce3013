/*
 * Two checks of the visualization service on the module host. The first answers system variables
 * with "1", flags job 40 through the SuppTxtRequested query and expects the check to require a
 * description; the second sets no answers and reads which user the distribution procedure gets.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryVisualizationService (its built piece) as PersonalExpenseModule registers it: with mandatory
/// descriptions on, a time entry on a job needs a description where the job asks for supplementary text; the time entry
/// distribution is the user's where no resource is given.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDescriptionRequiredTests
{
    [Fact]
    public async Task A_job_that_asks_for_supplementary_text_requires_a_description()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Every system variable reads "1" here where the other tests use "0"; the SuppTxtRequested
        // match comes before the Job match, so a command naming both gets the JobRequired table.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : cmd.CommandText.Contains("SuppTxtRequested") ? RecordingConnection.Table(new[] { "JobId", "JobRequired" }, new object[] { 40, true })
            : cmd.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 40 })
            : null;

        // Id is the job id, 40, matching the job row and the SuppTxtRequested row.
        var required = await host.SendAsync<bool>(new TimeEntryJobDescriptionRequiredCheckRequest { Id = 40 }, "GET");

        Assert.True(required);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("SuppTxtRequested") && c.Values.Values.Contains(40));
    }

    [Fact]
    public async Task The_time_entry_distribution_is_read_for_the_user_when_no_resource_is_given()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        await host.SendAsync<System.Collections.Generic.List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization.TimeEntryDistributionDTO>>(
            new TimeEntryDistributionRequest(), "GET");

        // The distribution sends a single command and no other lookup.
        var exec = Assert.Single(host.Connection.Commands);
        Assert.Contains("[TimeEntryDistribution]", exec.CommandText);
        // UID is 1, the host session's user, because the request names no resource.
        Assert.Equal(1, exec.Values["UID"]);
    }
}
