using System;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's DataGridStatePresetService, run as CoreModule registers it (signed in as user 1).</summary>
[Collection(ModuleHostCollection.Name)]
public class DataGridStatePresetServiceTests
{
    [Fact]
    public async Task A_private_preset_of_another_user_is_refused_unsaved()
    {
        using var host = new ModuleTestHost(new CoreModule());

        await Assert.ThrowsAsync<UnauthorizedAccessException>(() =>
            host.SendAsync<DataGridStatePreset>(new DataGridStatePreset { Name = "Mine", StateName = "jobs", ResourceId = 2 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }
}
