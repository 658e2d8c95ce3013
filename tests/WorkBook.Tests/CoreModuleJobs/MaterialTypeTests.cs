/*
 * Checks that saving a material type goes through the MatSetupTypeAddEdit procedure and then reads
 * the saved type back for the response.
 */
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's material types (CoreService.MaterialTypes), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MaterialTypeTests
{
    [Fact]
    public async Task Saving_a_material_type_hands_type_and_name_to_the_procedure_and_reloads_the_saved_type()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The procedure yields id 31, and every SELECT returns type 31 described as Cable, which
        // the returned DTO is expected to reflect.
        host.Connection.Answer = c =>
            c.CommandText.Contains("MatSetupTypeAddEdit") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 31 })
            : c.CommandText.Contains("SELECT") ? RecordingConnection.Table(new[] { "MatID", "MatDescription" }, new object[] { 31, "Cable" })
            : null;

        var saved = await host.SendAsync<MaterialTypedDTO>(new MaterialTypesPutRequest { Type = 4, Name = "Cables", TypeDescribtion = "Cable" }, "PUT");

        Assert.Equal(31, saved.Id);
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("MatSetupTypeAddEdit"));
        Assert.Equal(4, proc.Values["TypeId"]);
        Assert.Equal("Cables", proc.Values["TypeName"]);
        // Besides Type and Name, the procedure must get AllowEditSystemTypes set to 1, though the
        // request sets no such value.
        Assert.Equal(1, proc.Values["AllowEditSystemTypes"]);
    }
}
