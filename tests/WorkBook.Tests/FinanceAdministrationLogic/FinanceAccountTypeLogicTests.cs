/*
 * Checks BaseValidationForCreditorInvoice of FinanceAccountTypeLogic with a mocked account
 * repository and configuration getter. Each call validates account 4 against a company, an invoice
 * status and an invoice type, and the result is either success or a message id. In the Editable
 * cases shown, the message is the Update variant.
 */
using System.Threading.Tasks;
using Moq;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.Type;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using Xunit;

namespace WorkBook.Tests.FinanceAdministration;

// FinanceAccountTypeLogic (086): the account check of a creditor invoice line, with the "Update" wording for editable invoices.
public class FinanceAccountTypeLogicTests
{
    /// <summary>
    /// The repository returns the given account for its own id. The
    /// Finance_Invoice_Account_Credit_Block system variable is read as automaticAllowed, which is
    /// false unless set.
    /// </summary>
    private static FinanceAccountTypeLogic Logic(FinanceAccountModel account, bool automaticAllowed = false)
    {
        var accounts = new Mock<IFinanceAccountRepository>();
        accounts.Setup(r => r.GetById(account.Id)).ReturnsAsync(account);
        var configuration = new Mock<IConfigurationFromDbGetter>();
        configuration.Setup(c => c.GetSystemVariable<bool>(SystemVariableEnum.Finance_Invoice_Account_Credit_Block)).Returns(automaticAllowed);
        return new FinanceAccountTypeLogic(accounts.Object, configuration.Object);
    }

    [Fact]
    public async Task Only_operating_and_balance_sheet_accounts_of_the_company_pass()
    {
        var account = new FinanceAccountModel { Id = 4, CompanyId = 1, AccountType = 1, AllowVendorInvoice = true };

        // Account type 1 in company 1 passes, while the same account asked for company 2 fails on
        // the company check.
        Assert.True((await Logic(account).BaseValidationForCreditorInvoice(4, 1, CreditorInvoiceStatus.OnHold, CreditorInvoiceTypes.Default)).IsSuccess);
        Assert.Equal((int)MessageEnum.CreditorPaymentAccountNotBelongToCompany,
            (await Logic(account).BaseValidationForCreditorInvoice(4, 2, CreditorInvoiceStatus.OnHold, CreditorInvoiceTypes.Default)).MessageExceptionId);
        // Each Logic call wraps this same account object, so changing its type to 2 reaches the
        // next call, and an Editable invoice then gets the Update wording.
        account.AccountType = 2;
        Assert.Equal((int)MessageEnum.CreditorPaymentAccountTypeNotOperatingOrBalanceSheetUpdate,
            (await Logic(account).BaseValidationForCreditorInvoice(4, 1, CreditorInvoiceStatus.Editable, CreditorInvoiceTypes.Default)).MessageExceptionId);
    }

    [Fact]
    public async Task Blocked_and_automatic_accounts_are_refused_only_on_default_invoices_and_automatic_ones_only_without_the_system_variable()
    {
        var blocked = new FinanceAccountModel { Id = 4, CompanyId = 1, AccountType = 0, AllowVendorInvoice = true, Blocked = true };
        Assert.Equal((int)MessageEnum.AccountIsBlocked,
            (await Logic(blocked).BaseValidationForCreditorInvoice(4, 1, CreditorInvoiceStatus.OnHold, CreditorInvoiceTypes.Default)).MessageExceptionId);
        // The same blocked account passes on a credit note, so the block bites only on the Default
        // invoice here.
        Assert.True((await Logic(blocked).BaseValidationForCreditorInvoice(4, 1, CreditorInvoiceStatus.OnHold, CreditorInvoiceTypes.CreditNote)).IsSuccess);

        var automatic = new FinanceAccountModel { Id = 4, CompanyId = 1, AccountType = 0, AllowVendorInvoice = true, Automatic = true };
        Assert.Equal((int)MessageEnum.CreditorPaymentAccountAutomaticUpdate,
            (await Logic(automatic).BaseValidationForCreditorInvoice(4, 1, CreditorInvoiceStatus.Editable, CreditorInvoiceTypes.Default)).MessageExceptionId);
        // With the system variable true, the automatic account passes on the same Editable Default
        // invoice.
        Assert.True((await Logic(automatic, automaticAllowed: true).BaseValidationForCreditorInvoice(4, 1, CreditorInvoiceStatus.Editable, CreditorInvoiceTypes.Default)).IsSuccess);
    }
}
