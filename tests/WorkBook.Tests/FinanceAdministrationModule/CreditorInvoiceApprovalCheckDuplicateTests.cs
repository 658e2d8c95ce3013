/*
 * Tests the duplicate check for invoices awaiting approval when two invoice ids are sent in one
 * batch. The invoice query returns only invoice 7, so invoice 8 falls outside the user's invoices.
 * The first VendInv query must filter on AllowFinance without joining VendInvApprover. The last
 * command must be the check, with 7 among its parameters and 8 absent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's duplicate check of invoices for approval (CreditorInvoiceService.16), as FinanceAdministrationModule
/// registers the service: only the requested invoices that the user may see reach the visualization.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceApprovalCheckDuplicateTests
{
    [Fact]
    public async Task Only_the_requested_invoices_within_the_users_invoices_are_checked()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only invoice 7 comes back as one of the user's invoices.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"VendInv\"")
            ? RecordingConnection.Table(new[] { "RecId" }, new object[] { 7 })
            : null;

        // Both requests go in one array, so they are handled as a single batch.
        await host.SendAsync<List<CreditorInvoiceApprovalCheckVisualization>>(new[]
        {
            new VendorInvoiceApprovalCheckDuplicateRequest { Id = 7 },
            new VendorInvoiceApprovalCheckDuplicateRequest { Id = 8 }
        });

        // The first VendInv query is the user's invoice list, which grants access through finance
        // rights, not through approval.
        var invoices = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"VendInv\""));
        Assert.Contains("AllowFinance", invoices.CommandText);
        Assert.DoesNotContain("\"VendInvApprover\"", invoices.CommandText);
        // The last command sent is the duplicate check, and it carries only invoice 7.
        var check = host.Connection.Commands.Last();
        Assert.DoesNotContain("FROM \"VendInv\"", check.CommandText);
        Assert.Contains(7, check.Values.Values);
        Assert.DoesNotContain(8, check.Values.Values);
    }
}
