/*
 * Checks that deleting a material group removes its wbMatGrpData rows before the wbmatgrp row,
 * using a stub that returns group 4 and two data rows.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's material groups (core lookups), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MaterialGroupTests
{
    [Fact]
    public async Task Deleting_a_material_group_deletes_its_material_rows_and_then_the_group()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Data rows 11 and 12 both point at group 4. These record ids, not the MatID values 7 and
        // 8, are what the first DELETE must bind.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbmatgrp\"") ? RecordingConnection.Table(new[] { "MatGrpID", "MatGrpName" }, new object[] { 4, "Steel" })
            : c.CommandText.Contains("FROM \"wbMatGrpData\"") ? RecordingConnection.Table(new[] { "RecId", "MatGrpID", "MatID" }, new object[] { 11, 4, 7 }, new object[] { 12, 4, 8 })
            : null;

        await host.SendAsync<object>(new MaterialGroupDeleteRequest { Id = 4 }, "DELETE");

        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).ToList();
        // Exactly two DELETEs in this order: the data rows first, then the group they reference.
        Assert.Equal(2, deletes.Count);
        Assert.Contains("\"wbMatGrpData\"", deletes[0].CommandText);
        Assert.Equal(new[] { 11, 12 }, deletes[0].Values.Values.OfType<int>().OrderBy(x => x));
        Assert.Contains("\"wbmatgrp\"", deletes[1].CommandText);
    }
}
