/*
 * Sends a delete for saved search 12 through the host and checks that the call succeeds with a
 * single stored procedure command.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Pipelines.Module;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PipelinesModule;

/// <summary>064's saved pipeline resource searches as PipelineModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class PipelineResourceSearchTests
{
    [Fact]
    public async Task A_saved_search_is_deleted_by_the_procedure_for_the_signed_in_user()
    {
        using var host = new ModuleTestHost(new PipelineModule());

        var deleted = await host.SendAsync<bool>(new PipelineResourceSearchDeleteRequest { Id = 12 }, "DELETE");

        Assert.True(deleted);
        // There must be exactly one command. It names the delete procedure and binds user id 1 and
        // search id 12 by name.
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("ResourceSearchDelete", command.CommandText);
        Assert.Equal(1, command.Values["UserId"]);
        Assert.Equal(12, command.Values["Id"]);
    }
}
