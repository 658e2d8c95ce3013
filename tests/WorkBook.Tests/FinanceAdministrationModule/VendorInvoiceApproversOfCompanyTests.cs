/*
 * Checks that the approver request for company 3 reads resources through the company's primary
 * vendor invoice approver list, and returns each one with name and initials under that company id.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's vendor invoice approvers of a company (VoucherVisualizationService.Approvers), as FinanceAdministrationModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class VendorInvoiceApproversOfCompanyTests
{
    [Fact]
    public async Task The_resources_of_the_companys_approver_list_are_answered_with_name_and_initials()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only the Ress read gets a row; every other command gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "Id", "Name", "Initials" }, new object[] { 4, "Ann Approver", "AA" })
            : null;

        var approvers = await host.SendAsync<CreditorInvoiceApproverVisualization>(new VendorInvoiceApproverVisualizationRequest { CompanyId = 3 }, "GET");

        Assert.Equal(3, approvers.CompanyId);
        Assert.Equal(("Ann Approver", "AA"), (Assert.Single(approvers.Items).Name, approvers.Items[0].Initials));
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Ress\""));
        // The single Ress read must name the primary approver list table and pass company 3 as a
        // parameter.
        Assert.Contains("\"VendInvApproverPrimaryList\"", read.CommandText);
        Assert.Contains(3, read.Values.Values);
    }
}
