/*
 * Tests for validating debtors' invoicing e-mail addresses. A host helper either returns four
 * debtors with different address texts or an empty debtor table. The tests check how the debtors
 * are split into valid and invalid maps, and that an empty result is refused with a message id.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtors;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor invoicing e-mail validation (DebtorService.2, 086's DebtorValidationService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorInvoicingEmailValidationTests
{
    private static ModuleTestHost Host(bool debtorsFound)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Debtor 1 has one address and debtor 2 has text that is no address. Debtor 3 has a
        // semicolon list with one bad entry, and debtor 4 has a semicolon list of two addresses.
        // With debtorsFound false, the table has only the ArpAccId column and no rows.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpAccount\"") ? (debtorsFound ? RecordingConnection.Table(new[] { "ArpAccId", "InvoicingEmail", "ArpAccName" },
                new object[] { 1, "a@b.dk", "One" }, new object[] { 2, "not an address", "Two" }, new object[] { 3, "x@y.dk; bad", "Three" }, new object[] { 4, "x@y.dk;z@y.dk", "Four" }) : RecordingConnection.Table(new[] { "ArpAccId" }))
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Debtors_are_split_by_whether_every_invoicing_address_is_well_formed()
    {
        using var host = Host(debtorsFound: true);

        var result = await host.SendAsync<DebtorsInvoicingEmailValidationResponse>(new DebtorsInvoiceEmailValidationRequest { CompanyId = 1, Ids = new() { 1, 2, 3, 4 } }, "POST");

        // Debtor 3 lands among the invalid ones although its first entry is well formed, so one
        // bad entry in the list fails the whole debtor.
        Assert.Equal(new[] { 1, 4 }, result.ValidEmailDebtors.Keys.OrderBy(x => x));
        Assert.Equal(new[] { 2, 3 }, result.InvalidEmailDebtors.Keys.OrderBy(x => x));
        // The invalid map is keyed by account id and holds the account name.
        Assert.Equal("Two", result.InvalidEmailDebtors[2]);
    }

    [Fact]
    public async Task No_debtor_found_is_refused()
    {
        using var host = Host(debtorsFound: false);

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<DebtorsInvoicingEmailValidationResponse>(new DebtorsInvoiceEmailValidationRequest { CompanyId = 1, Ids = new() { 9 } }, "POST"));

        // Asking for debtor 9 finds no row, and the refusal carries the validation-failed message
        // id.
        Assert.Equal((int)MessageEnum.Financeadministration_Debtor_Invoicing_Email_Validation_Failed, refused.MessageId);
    }
}
