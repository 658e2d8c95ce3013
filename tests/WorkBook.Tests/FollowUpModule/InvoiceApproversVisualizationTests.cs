/*
 * Checks that the invoice approvers are read from the approver list function for the given invoice
 * id and mapped into visualization items. The connection answers only that function's query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's Get(FollowUpInvoiceApproversVisualizationRequest) (the approvers 074's invoice approval notifies), run
/// through FollowUpService as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class InvoiceApproversVisualizationTests
{
    [Fact]
    public async Task The_approvers_of_the_invoice_come_from_its_approver_list_function()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // One row, whose ResourceID is the string "17".
        host.Connection.Answer = c => c.CommandText.Contains("GetJobInvoiceApproverList")
            ? RecordingConnection.Table(new[] { "RowId", "RecordID", "ResourceID" }, new object[] { 1, 3, "17" })
            : null;

        var approvers = await host.SendAsync<List<InvoiceApproverVisualization>>(new FollowUpInvoiceApproversVisualizationRequest { Id = 44 }, "GET");

        // The resource id stays a string through the mapping. Exactly one approver and exactly one
        // command carrying invoice id 44 are expected.
        Assert.Equal("17", Assert.Single(approvers).ResourceId);
        Assert.Contains(44, Assert.Single(host.Connection.Commands).Values.Values);
    }
}
