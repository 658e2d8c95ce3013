/*
 * Tests the access check for a creditor invoice looked up by id. Each test answers the invoice
 * existence query and the access query differently. The access query is the only one that mentions
 * EmpComp. In the first test every VendInv query returns a row, so access is granted. In the
 * second only the existence query returns a row, so the check fails after the access query. In the
 * third nothing is answered, so invoice 6 is refused before any access query.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor invoice access checks (FennoRel CreditorInvoiceAccessService over CreditorInvoiceSharedLogic, 086's
/// CreditorInvoiceAccessCheckLogic and 018's CreditorInvoiceHasAccess), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceAccessCheckTests
{
    [Fact]
    public async Task An_invoice_is_open_to_the_user_through_finance_access_approval_or_its_conversation()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // User 12 makes it possible to pick out the session user among the query parameters.
        host.Session.UserId = 12;
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : null;

        Assert.True(await host.SendAsync<bool>(new VendorInvoiceAccessCheckByIdRequest { Id = 5 }, "GET"));

        var access = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"EmpComp\""));
        Assert.Contains("\"AllowFinance\" = 1", access.CommandText);
        Assert.Contains("INNER JOIN \"VendInvApprover\"", access.CommandText);
        Assert.Contains("INNER JOIN \"ConversationsResource\"", access.CommandText);
        // The parameters are positional, named "0" to "5". The user id fills "0", "1" and "4", and
        // the invoice id 5 fills "5". Parameter "2" is not checked.
        Assert.Equal((12, 12, 17, 12, 5), ((int)access.Values["0"], (int)access.Values["1"], (int)access.Values["3"], (int)access.Values["4"], (int)access.Values["5"]));
    }

    [Fact]
    public async Task An_invoice_the_user_may_not_see_is_refused_after_the_access_query()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The existence query returns a row, but the access query, which mentions EmpComp, gets
        // null.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"VendInv\"") && !c.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : null;

        // Any exception type is accepted, and the EmpComp query must still have been sent.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new VendorInvoiceAccessCheckByIdRequest { Id = 5 }, "GET"));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"EmpComp\""));
    }

    [Fact]
    public async Task A_missing_invoice_is_refused_before_the_access_query()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // With no answer at all, the existence lookup of invoice 6 finds nothing and throws first.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new VendorInvoiceAccessCheckByIdRequest { Id = 6 }, "GET"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"EmpComp\""));
    }
}
