/*
 * Checks that a contact's customer access rows are read by the contact's resource id, and that a
 * request without a resource id is refused with an ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The customers a contact has access to (ContactCustomersAccessRequest) through ResourcesService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ContactCustomersAccessTests
{
    [Fact]
    public async Task A_contacts_customer_access_rows_are_read_for_that_contact_after_its_access_check_and_an_id_is_required()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        // Ress answers with resource 9 so the check on the contact finds it; ContactCustomer gives
        // one customer row, and anything else gets null.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"ContactCustomer\"") ? RecordingConnection.Table(
                new[] { "Id", "ResourceId", "CustomerId", "AllowCreateJob", "ResourceName" }, new object[] { 4, 9, 12, true, "Client A" }) :
            cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 9 }) : null;

        var access = await host.SendAsync<List<ContactCustomerAccessVisualization>>(new ContactCustomersAccessRequest { ResourceId = 9 }, "GET");

        // CustomerName is expected from the row's ResourceName column, so the service maps that
        // column onto the customer name.
        Assert.Equal((12, "Client A", true), (access.Single().CustomerId, access.Single().CustomerName, access.Single().AllowCreateJob));
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"ContactCustomer\""));
        Assert.Contains(9, read.Values.Values);
        // A LEFT JOIN keeps access rows even when the joined side has no match.
        Assert.Contains("LEFT JOIN", read.CommandText);
        // A request with ResourceId left unset must throw an ArgumentException or a subtype of it.
        await Assert.ThrowsAnyAsync<ArgumentException>(() => host.SendAsync<List<ContactCustomerAccessVisualization>>(new ContactCustomersAccessRequest(), "GET"));
    }
}
