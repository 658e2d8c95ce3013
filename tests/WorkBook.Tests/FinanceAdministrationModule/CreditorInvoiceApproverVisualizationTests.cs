/*
 * Runs the approver visualization requests through a module test host. Its recording connection
 * answers the invoice header read with invoice 9 (company 1, voucher V7) and the approver detail
 * list with one row for resource 4. The recorded SQL shows that deleted rows are filtered by
 * default but not when ShowDeleted is set. An invoice the connection does not answer for is
 * refused before any approver list is read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's approver visualizations of a creditor invoice (VoucherVisualizationService, its built Approvers piece),
/// as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceApproverVisualizationTests
{
    [Fact]
    public async Task The_approvers_of_the_invoices_voucher_are_listed_without_deleted_rows_unless_asked_for()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Any command matching neither text is answered with null; the second test leaves Answer
        // unset, so the invoice lookup for id 9 finds nothing there.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 9, 1, "V7" })
            : c.CommandText.Contains("\"VendInvApproverAllDetailsList\"") ? RecordingConnection.Table(new[] { "RecordId", "CompId", "VouchNo", "ResourceID" }, new object[] { 2, 1, "V7", 4 })
            : null;

        var approvers = await host.SendAsync<List<CreditorInvoiceApproversDetailVisualization>>(new VoucherApproversDetailVisualizationRequest { Id = 9 }, "GET");
        await host.SendAsync<List<CreditorInvoiceApproversDetailVisualization>>(new VoucherApproversDetailVisualizationRequest { Id = 9, ShowDeleted = true }, "GET");

        Assert.Equal(4, Assert.Single(approvers).ResourceId);
        var reads = host.Connection.Commands.FindAll(c => c.CommandText.Contains("\"VendInvApproverAllDetailsList\""));
        Assert.Equal(2, reads.Count);
        // Only the text from WHERE on is searched, so an IsDeleted column in the select list
        // cannot pass or fail the check. reads[0] is the default request and reads[1] the
        // ShowDeleted one, following the send order above.
        Assert.Contains("\"IsDeleted\"", reads[0].CommandText.Substring(reads[0].CommandText.IndexOf("WHERE")));
        Assert.DoesNotContain("\"IsDeleted\"", reads[1].CommandText.Substring(reads[1].CommandText.IndexOf("WHERE")));
        // The request only carries Id 9, so V7 being bound shows that the voucher number for the
        // list query is taken from the invoice row.
        Assert.Contains("V7", reads[0].Values.Values);
    }

    [Fact]
    public async Task An_unknown_invoice_is_refused_before_its_approvers_are_read()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<CreditorInvoiceApproversSimpleVisualization>(new VoucherApproverSimpleVisualizationRequest { Id = 9, ResourceId = 4 }, "GET"));

        Assert.Equal((int)MessageEnum.TheVendorInvoiceCouldNotBeCancelled, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"VendInvApproverPrimaryList\""));
    }
}
