/*
 * Posts an ActivityReplaceRequest through a CoreModule host. It checks that ActReplace is the only
 * command run, with Id 4 and NewId 9 bound and IsUpdated declared as an output. It also checks
 * that the boolean answer is the value written into that output.
 */
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's activity replace (ActivityService.14), POSTed as 008 routes it, run as CoreModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityReplaceTests
{
    [Fact]
    public async Task A_replace_posted_runs_ActReplace_and_answers_its_IsUpdated_output()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Sets every output parameter to false and returns no table, so the false answer can only
        // come from the IsUpdated output.
        host.Connection.Answer = c =>
        {
            foreach (var p in c.Parameters.Cast<IDataParameter>().Where(p => p.Direction == ParameterDirection.Output))
                p.Value = false;
            return null;
        };

        Assert.False(await host.SendAsync<bool>(new ActivityReplaceRequest { Id = 4, NewId = 9 }, "POST"));

        var proc = Assert.Single(host.Connection.Commands);
        Assert.Equal("ActReplace", proc.CommandText);
        // Leading @ signs are trimmed so the checks hold whether or not parameter names carry the
        // prefix.
        var values = proc.Parameters.Cast<IDataParameter>().ToLookup(p => p.ParameterName.TrimStart('@'), p => p.Value);
        Assert.Equal(4, values["Id"].Single());
        Assert.Equal(9, values["NewId"].Single());
        var isUpdated = Assert.Single(proc.Parameters.Cast<IDataParameter>(), p => p.ParameterName.TrimStart('@') == "IsUpdated");
        Assert.Equal(ParameterDirection.Output, isUpdated.Direction);
    }
}
