/*
 * Sends a PATCH with a string dictionary of field values for invoice 9 through a module test host.
 * One test answers the employee company check and the invoice read, and expects an UPDATE carrying
 * the new total. The other answers only the invoice read, so the access check finds nothing, and
 * expects an exception with no UPDATE sent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Patch(VendorInvoicePatchRequest) (PATCH /finance/vendorinvoice, as 030 and 052 send it), handed to the
/// internal invoice patch in the built .33, as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoicePatchTests
{
    /// <summary>
    /// The patch holds only strings: the id "9" and the new original currency total "350".
    /// </summary>
    private static VendorInvoicePatchRequest TotalPatch() =>
        new() { Patch = new Dictionary<string, string> { { "Id", "9" }, { "OriginalTotalCurrencyAmount", "350" } } };

    [Fact]
    public async Task A_patch_of_an_invoice_the_user_may_see_writes_the_changed_field()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "AmtTotCurrOrg" }, new object[] { 9, 1, "V7", 100m })
            : null;

        await host.SendAsync<CreditorInvoice>(TotalPatch(), "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInv\""));
        // The string "350" reaches the UPDATE as the decimal 350.
        Assert.Contains(350m, update.Values.Values);
    }

    [Fact]
    public async Task An_invoice_outside_the_users_companies_is_refused_before_the_update()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // No EmpComp answer is given here, so the company access check has nothing to find.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 9, 1, "V7" })
            : null;

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<CreditorInvoice>(TotalPatch(), "PATCH"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
