/*
 * Checks the duplicate name rule for phase translations. One stored ActPhaseLang name, Design, is
 * scripted for every lookup. A phase whose languages repeat that name is refused before the phase
 * is written. Marking the Design language for deletion lets the same phase save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Exceptions.Common;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's Put(ActivityPhase) moved from ActivityService.2.cs into ActivityService.9.cs: the translations sent with a
/// phase must not repeat a stored name unless marked for deletion; run through ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityPhaseSaveTests
{
    [Fact]
    public async Task A_repeated_name_is_refused_and_a_deleted_one_lets_the_phase_save()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"ActPhaseLang\"")
            ? RecordingConnection.Table(new[] { "Pname" }, new object[] { "Design" }) : null;

        var repeated = new ActivityPhase { Id = 5, Name = "Build", ActivityPhaseLanguages = new() { new() { PhaseId = 5, Name = "Design" } } };
        // The DuplicateException has to carry the clashing name, and no command touching the
        // ActPhase table may be recorded.
        var error = await Assert.ThrowsAsync<DuplicateException>(() => host.SendAsync<ActivityPhase>(repeated, "PUT"));
        Assert.Contains("Design", error.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"ActPhase\""));

        var deleted = new ActivityPhase { Id = 5, Name = "Build", ActivityPhaseLanguages = new()
        {
            new() { PhaseId = 5, Name = "Design", MergeState = MergeState.Delete }, new() { PhaseId = 5, Name = "Construction" }
        } };
        // Design is marked MergeState.Delete, so only Construction counts against the stored
        // names. The last command writes ActPhase and binds the name Build.
        await host.SendAsync<ActivityPhase>(deleted, "PUT");
        var save = host.Connection.Commands.Last();
        Assert.Contains("\"ActPhase\"", save.CommandText);
        Assert.Contains("Build", save.Values.Values);
    }
}
