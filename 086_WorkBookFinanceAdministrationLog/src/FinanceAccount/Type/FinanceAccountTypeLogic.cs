/*
 * Checks whether a finance account may be used on a creditor invoice, returning a Result that
 * carries a message code instead of throwing. The checks run in a fixed order and stop at the
 * first failure: the account exists, it belongs to the company, and it is an operating or balance
 * sheet account. Default invoices without the basic-only flag also need the account to be
 * unblocked, allow vendor invoices and, unless a system variable lifts the rule, not be automatic.
 * Invoices in editable status get the "Update" variant of each failure message.
 */
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.Type
{
    public class FinanceAccountTypeLogic : IFinanceAccountTypeLogic
    {
        private readonly IFinanceAccountRepository _financeAccountRepository;
        private readonly IConfigurationFromDbGetter _configurationFromDb;

        /// <summary>
        /// This convenience constructor builds a concrete repository from the connector. The other
        /// constructor accepts any repository implementation.
        /// </summary>
        public FinanceAccountTypeLogic(IDbConnector dbConnector, IConfigurationFromDbGetter configurationFromDbGetter)
            : this(new FinanceAccountRepository(dbConnector), configurationFromDbGetter)
        { }

        public FinanceAccountTypeLogic(IFinanceAccountRepository repo, IConfigurationFromDbGetter configurationFromDb)
        {
            _financeAccountRepository = repo;
            _configurationFromDb = configurationFromDb;
        }

        /// <summary>
        /// Each failure returns the int value of a MessageEnum entry as the error code. Success is
        /// always Result.Success(true), so the bool payload carries no extra information.
        /// </summary>
        public async Task<Result<bool>> BaseValidationForCreditorInvoice(int id, int companyId, CreditorInvoiceStatus invoiceStatus, CreditorInvoiceTypes invoiceType, bool basicValidationOnly = false)
        {
            FinanceAccountModel? account = await _financeAccountRepository.GetById(id);
            if (account is null)
            {
                return Result.Error<bool>((int)MessageEnum.AccountNotFound);
            }

            // The ownership check runs only after the null check, because it reads CompanyId from
            // the loaded account.
            if (account.CompanyId != companyId)
            {
                return Result.Error<bool>((int)MessageEnum.CreditorPaymentAccountNotBelongToCompany);
            }

            // This check and the two before it apply to every invoice type and to basic-only
            // validation. The checks below it are skipped for those cases.
            if (!IsAccountOperatingOrBalanceSheetType(account))
            {
                MessageEnum message = MessageEnum.CreditorPaymentAccountTypeNotOperatingOrBalanceSheet;

                if (invoiceStatus is CreditorInvoiceStatus.Editable)
                {
                    message = MessageEnum.CreditorPaymentAccountTypeNotOperatingOrBalanceSheetUpdate;
                }

                return Result.Error<bool>((int)message);
            }

            // A non-default invoice type or basicValidationOnly ends validation here. The blocked,
            // vendor invoice and automatic checks then do not apply.
            if (invoiceType is not CreditorInvoiceTypes.Default || basicValidationOnly)
            {
                return Result.Success(true);
            }

            if (account.Blocked)
            {
                MessageEnum message = MessageEnum.AccountIsBlocked;

                if (invoiceStatus is CreditorInvoiceStatus.Editable)
                {
                    message = MessageEnum.CreditorPaymentAccountBlockedUpdate;
                }

                return Result.Error<bool>((int)message);
            }

            if (!account.AllowVendorInvoice)
            {
                MessageEnum message = MessageEnum.CreditorPaymentAccountNotAllowVendorInvoice;

                if (invoiceStatus is CreditorInvoiceStatus.Editable)
                {
                    message = MessageEnum.CreditorPaymentAccountNotAllowVendorInvoiceUpdate;
                }

                return Result.Error<bool>((int)message);
            }

            // The system variable is read before the account flag. When it is true, automatic
            // accounts are accepted. When it is false, an automatic account is rejected.
            if (!_configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.Finance_Invoice_Account_Credit_Block) && account.Automatic)
            {
                MessageEnum message = MessageEnum.CreditorPaymentAccountAutomatic;

                if (invoiceStatus is CreditorInvoiceStatus.Editable)
                {
                    message = MessageEnum.CreditorPaymentAccountAutomaticUpdate;
                }

                return Result.Error<bool>((int)message);
            }

            return Result.Success(true);
        }

        private bool IsAccountOperatingOrBalanceSheetType(FinanceAccountModel account)
        {
            /*
             * AccountType: 0 == Operating
             *              1 == BalanceSheet
             */
            return account.AccountType == 0 || account.AccountType == 1;
        }

        /// <summary>
        /// Passes straight through to the repository and adds no company or validation checks.
        /// </summary>
        public async Task<bool> IsUsedInCreditorInvoice(int id)
        {
            return await _financeAccountRepository.IsUsedInCreditorInvoice(id);
        }
    }
}
