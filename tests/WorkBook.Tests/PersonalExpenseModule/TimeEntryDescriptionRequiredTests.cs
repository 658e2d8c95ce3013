using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryVisualizationService (its built piece) as PersonalExpenseModule registers it: with mandatory
/// descriptions on, a time entry on a job needs a description where the job asks for supplementary text.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDescriptionRequiredTests
{
    [Fact]
    public async Task A_job_that_asks_for_supplementary_text_requires_a_description()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : cmd.CommandText.Contains("SuppTxtRequested") ? RecordingConnection.Table(new[] { "JobId", "JobRequired" }, new object[] { 40, true })
            : cmd.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 40 })
            : null;

        var required = await host.SendAsync<bool>(new TimeEntryJobDescriptionRequiredCheckRequest { Id = 40 }, "GET");

        Assert.True(required);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("SuppTxtRequested") && c.Values.Values.Contains(40));
    }
}
