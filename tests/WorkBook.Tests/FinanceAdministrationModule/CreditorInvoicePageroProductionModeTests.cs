/*
 * Sends the production mode check for a list of invoice ids through a module test host. The
 * recording connection returns given import rows, each with invoice id, company and integration
 * mode, and answers company and employee company reads with one row. One test expects true and a
 * single import read whose parameters are the requested ids in order. The other gives the invoices
 * two different companies and expects a "same company" refusal before any employee company read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(CreditorInvoicesCheckPageroProductionModeRequest) (moved from CreditorInvoiceService.5 into the
/// built .33) over 086's PageroInboundInvoiceDataLogic and 018's PageroInboundInvoiceDataRepository, as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoicePageroProductionModeTests
{
    /// <summary>
    /// Rows follow the column order Id, InvoiceId, CompanyId, IntegrationMode.
    /// </summary>
    private static ModuleTestHost HostWithImports(params object[][] rows)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"PageroInboundInvoiceData\"") ? RecordingConnection.Table(new[] { "Id", "InvoiceId", "CompanyId", "IntegrationMode" }, rows)
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task An_invoice_imported_in_production_mode_is_found_among_the_given_ids()
    {
        // Invoices 9 and 10 both belong to company 1, with modes 2 and 3.
        using var host = HostWithImports(new object[] { 1, 9, 1, 2 }, new object[] { 2, 10, 1, 3 });

        var any = await host.SendAsync<bool>(new CreditorInvoicesCheckPageroProductionModeRequest { InvoiceIds = new List<int> { 9, 10 } });

        Assert.True(any);
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"PageroInboundInvoiceData\""));
        // The ids are read through a joined id set referenced as Ids0.Id1, not through an IN list.
        Assert.Contains("\"InvoiceId\" = Ids0.Id1", read.CommandText);
        // Exactly the two requested ids are bound, in request order.
        Assert.Equal(new object[] { 9, 10 }, read.Values.Values);
    }

    [Fact]
    public async Task Invoices_of_two_companies_are_refused_before_the_finance_access_check()
    {
        // Invoice 9 is in company 1 and invoice 10 in company 2.
        using var host = HostWithImports(new object[] { 1, 9, 1, 3 }, new object[] { 2, 10, 2, 3 });

        var refused = await Assert.ThrowsAnyAsync<Exception>(() =>
            host.SendAsync<bool>(new CreditorInvoicesCheckPageroProductionModeRequest { InvoiceIds = new List<int> { 9, 10 } }));

        Assert.Contains("same company", refused.Message);
        // No EmpComp read took place, so the company check runs before the access check.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"EmpComp\""));
    }
}
