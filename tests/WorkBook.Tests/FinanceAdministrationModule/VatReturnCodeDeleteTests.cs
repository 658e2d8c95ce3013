/*
 * Checks that deleting a VAT return code sends a DELETE with its id and clears the cached
 * VATReturnCode entry. It also checks that a missing code raises WorkBookServerException and sends
 * no DELETE.
 */
using System.Threading.Tasks;
using ServiceStack.Caching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's VAT return code delete (VATService.3), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class VatReturnCodeDeleteTests
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so each test gets its own in-memory cache.
    /// Host registers it as ICacheClient, so the service and the test share the same object.
    /// </summary>
    private readonly MemoryCacheClient Cache = new();

    private ModuleTestHost Host(bool exists)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<ICacheClient>(Cache);
        // An existing code is one row with id 12; a missing one is a table with only an Id column
        // and no rows.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VATReturnCode\"") ? (exists ? RecordingConnection.Table(new[] { "Id", "Code", "Description" }, new object[] { 12, "A12", "Sales abroad" }) : RecordingConnection.Table(new[] { "Id" }))
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task An_existing_return_code_is_deleted_by_its_id()
    {
        using var host = Host(exists: true);
        // Seeding the key before the delete lets the later null check show that the service
        // removed it.
        Cache.Set("VATReturnCode", "cached list");

        await host.SendAsync<GenericBoolResponse>(new VATReturnCodeDeleteRequest { Id = 12 }, "DELETE");

        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE FROM \"VATReturnCode\""));
        Assert.Contains(12, delete.Values.Values);
        Assert.Null(Cache.Get<string>("VATReturnCode"));
    }

    [Fact]
    public async Task A_missing_return_code_is_reported_and_nothing_is_deleted()
    {
        using var host = Host(exists: false);

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<GenericBoolResponse>(new VATReturnCodeDeleteRequest { Id = 12 }, "DELETE"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
}
