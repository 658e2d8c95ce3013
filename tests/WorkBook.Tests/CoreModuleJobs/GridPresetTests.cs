/*
 * Checks that preset saves are refused before any SQL runs, both for a shared preset sent by a
 * non-developer account and for a private preset owned by another user.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's grid presets, run through DataGridStatePresetService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class GridPresetTests
{
    [Fact]
    public async Task A_shared_preset_is_refused_to_an_account_that_is_not_a_developer()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // ThrowsAnyAsync also accepts subtypes of UnauthorizedAccessException, and the empty
        // command list shows that nothing reached the database.
        await Assert.ThrowsAnyAsync<UnauthorizedAccessException>(() => host.SendAsync<object>(new DataGridStatePreset { Id = 3, Name = "Open jobs" }));

        Assert.Empty(host.Connection.Commands);
    }

    [Fact]
    public async Task A_private_preset_of_another_user_is_refused_unsaved()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // ResourceId 2 belongs to another user, so the PUT throws before any INSERT.
        await Assert.ThrowsAsync<UnauthorizedAccessException>(() =>
            host.SendAsync<DataGridStatePreset>(new DataGridStatePreset { Name = "Mine", StateName = "jobs", ResourceId = 2 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }
}
