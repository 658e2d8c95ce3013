/*
 * Checks that the group-element toggle request flips a link. On an empty connection the first send
 * writes one INSERT carrying the group and element ids. Once the canned SELECT answer returns an
 * existing link row, the same request issues a DELETE and no INSERT.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's application access (groups and their elements), run through AccessService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ApplicationAccessTests
{
    [Fact]
    public async Task Toggling_an_element_of_a_group_adds_the_link_when_missing_and_removes_it_when_there()
    {
        using var host = new ModuleTestHost(new CoreModule());
        await host.SendAsync<object>(new ApplicationAccessGroupToggleRequest { GroupId = 4, ElementId = 9 });

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        // Only the int parameters are compared, after sorting, so the check holds whatever names
        // or order the INSERT gives them.
        Assert.Equal(new[] { 4, 9 }, insert.Values.Values.OfType<int>().OrderBy(x => x));

        // Clearing the recorded commands lets the second half assert only on what the second send
        // issued.
        host.Connection.Commands.Clear();
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "Id", "ApplicationGroupStructureId", "ApplicationElementId" }, new object[] { 12, 4, 9 })
            : null;
        await host.SendAsync<object>(new ApplicationAccessGroupToggleRequest { GroupId = 4, ElementId = 9 });

        Assert.Contains(host.Connection.Sql, sql => sql.StartsWith("DELETE"));
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("INSERT"));
    }
}
