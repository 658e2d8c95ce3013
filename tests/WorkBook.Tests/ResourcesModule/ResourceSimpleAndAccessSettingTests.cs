/*
 * Tests the simple resource list with contacts and the contacts' access setting read. Host
 * registers an IMailer beside the module before any request is sent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The simple resource list and the contacts' access settings (ResourcesService.SimpleAndAccessSettings.cs) through the plugin.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResourceSimpleAndAccessSettingTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new ResourcseModule());
        // The container gets a Mailer for IMailer so services that resolve it can be built.
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        return host;
    }

#pragma warning disable CS0618
    [Fact]
    public async Task Resources_of_the_types_asked_for_come_with_the_contacts_below_them()
    {
        using var host = Host();
        // The first Ress query, without a ParentResId IN filter, returns client 9; the contact
        // query filtering on ParentResId IN returns contact Anna of type 10 below it.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"") && !c.CommandText.Contains("\"ParentResId\" IN") && !c.CommandText.Contains("Ids")
            ? RecordingConnection.Table(new[] { "RessID", "RessNavn", "RessTypeID" }, new object[] { 9, "Client B", (short)3 })
            : c.CommandText.Contains("FROM \"Ress\"")
                ? RecordingConnection.Table(new[] { "RessID", "RessNavn", "RessTypeID", "ParentResId" }, new object[] { 11, "Anna", (short)10, 9 })
            : null;

        // FilterByResourceType is a comma list with a space after the comma, and both 3 and 4 must
        // reach the query.
        var resources = await host.SendAsync<List<ResourceSimpleDTO>>(new ResourceSimpleRequest { FilterByResourceType = "3, 4", IncludeContacts = true }, "GET");

        // The client and its contact come back in one list, Anna first.
        Assert.Equal(new[] { "Anna", "Client B" }, resources.Select(x => x.Name));
        // Commands[0] is the resource query, and the type filter is bound there as short values.
        var first = host.Connection.Commands[0];
        Assert.Contains((short)3, first.Values.Values);
        Assert.Contains((short)4, first.Values.Values);
    }
#pragma warning restore CS0618

    [Fact]
    public async Task Access_settings_are_read_with_their_customers_name()
    {
        using var host = Host();

        // No answer is set; only the SQL of the read is checked.
        await host.SendAsync<IEnumerable<ContactCustomerAccessSettingVisualization>>(new ContactCustomersAccessSettingVisualizationRequest(), "GET");

        // A single query joins Cust to take CustName, with no second read per customer.
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("JOIN \"Cust\"", query.CommandText);
        Assert.Contains("\"CustName\"", query.CommandText);
    }
}
