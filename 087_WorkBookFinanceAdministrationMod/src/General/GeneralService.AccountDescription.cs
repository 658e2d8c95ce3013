/*
 * Resolves and validates the account on one side of a finance journal entry, either the main side
 * or the offset side as isOffset selects, and copies its number, description and tax defaults onto
 * the row. First the id and number fields are reconciled using the list of changed field names.
 * When only the number was edited, the id is looked up by that number within the company,
 * according to the entry type. The account is then loaded by id and checked for company ownership,
 * blocked or inactive state and automatic or internal flags, and any tax fields the caller has not
 * changed are filled. Lookup and rule failures raise message exceptions, unsupported sales tax
 * methods raise a WorkBookServerException, and unknown entry types raise a plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    [Authenticate, RequiredRole(nameof(WorkBook.Shared.Constants.RoleEnum.Employee))]
    public partial class GeneralService : WorkBookService
    {
        #region Other Methods

        /// <summary>
        /// Set AccountId|AccountNo|AccountDesc of following entry types 
        /// to support automatic conversion
        ///  J. Ledger,  Bank, FinDebtor.AccountNo, FinCreditor.AccountNo
        /// </summary>
        private async Task setAccNoAndDesc(Company company, bool isOffset, FinanceJournalEntry row, List<string> changes)
        {
            // Only the field names of the side that isOffset selects count as a change, so editing
            // the offset fields does not mark the main side as changed.
            var accountNumberChanged = changes.Contains(isOffset ? nameof(row.OffsetAccountNumber) : nameof(row.AccountNumber));
            // The id field is selected by the same side rule as the number field above.
            var accountIdChanged = changes.Contains(isOffset ? nameof(row.OffsetAccountId) : nameof(row.AccountId));

            // These are local copies of the selected side. On the lookup path only accountId is
            // written back to the row directly.
            var accountId = isOffset ? row.OffsetAccountId : row.AccountId;
            var accountNo = isOffset ? row.OffsetAccountNumber : row.AccountNumber;
            var entryType = isOffset ? row.OffsetEntryType : row.EntryType;

            // Records a failed number lookup from the first switch, so that a single throw after
            // that switch reports it.
            MessageEnum? messageEnum = null;

            // Clearing one field clears the other. If AccountNumber is edited to blank while
            // AccountId is 5, accountId becomes null and the empty branch below is taken. When
            // both fields were edited, this number check wins.
            if (accountNumberChanged && string.IsNullOrWhiteSpace(accountNo))
            {
                accountId = null;
            }
            else if (accountIdChanged && !accountId.HasValue)
            {
                // An id that was explicitly cleared drops the number in the same way, which also
                // leads to the empty branch.
                accountNo = null;
            }

            // Needs lookup to auto fill in
            if (!accountId.HasValue && string.IsNullOrWhiteSpace(accountNo))
            {
                // There is nothing left to resolve, so the other overload gets a null number and
                // description and none of the validation below runs.
                this.setAccNoAndDesc(null, null, isOffset, row);
                return;
            }
            else if (!accountIdChanged && accountNumberChanged && !string.IsNullOrWhiteSpace(accountNo))
            {
                // A number was typed without a new id, so the id is looked up from the number. If
                // the id was also changed, this branch is skipped and the id is used as given.
                switch (entryType)
                {
                    case (int)FinanceEntryTypeEnum.GeneralLedger:
                        {
                            // Only the Id column is selected, matched on account number within the
                            // journal's company. SingleAsync yields null when no row matches.
                            var findAccount = await this.Db.SingleAsync(this.Db
                                .From<FinanceAccount>()
                                .Where(x => x.AccountNumber == accountNo && x.CompanyId == company.Id)
                                .Select(x => x.Id));

                            // A miss is only recorded here and raised after the switch.
                            if (findAccount == null)
                                messageEnum = MessageEnum.CouldNotFindFinanceAccount;
                            else
                                accountId = findAccount.Id;
                        }

                        break;
                    case (int)FinanceEntryTypeEnum.FinDebtor:
                        {
                            // Debtors and creditors share the FinancialPartner table and are told
                            // apart by AccountType.
                            var findAccount = await this.Db.SingleAsync(this.Db
                                .From<FinancialPartner>()
                                .Where(x => x.AccountType == (int)AccountTypeEnum.Debtor && x.AccountNumber == accountNo && x.CompanyId == company.Id)
                                .Select(x => x.Id));

                            // This is the same miss handling as for finance accounts, with a
                            // debtor-specific message.
                            if (findAccount == null)
                                messageEnum = MessageEnum.CouldNotFindDebtorAccount;
                            else
                                accountId = findAccount.Id;
                        }

                        break;
                    case (int)FinanceEntryTypeEnum.FinCreditor:
                        {
                            var findAccount = await this.Db.SingleAsync(this.Db
                                .From<FinancialPartner>()
                                .Where(x => x.AccountType == (int)AccountTypeEnum.Creditor && x.AccountNumber == accountNo && x.CompanyId == company.Id)
                                .Select(x => x.Id));

                            // This is the same miss handling as for finance accounts, with a
                            // creditor-specific message.
                            if (findAccount == null)
                                messageEnum = MessageEnum.CouldNotFindCreditorAccount;
                            else
                                accountId = findAccount.Id;
                        }

                        break;
                    case (int)FinanceEntryTypeEnum.Bank:
                        {
                            // Banks are matched on BankCodeShort, which plays the part of the
                            // account number for bank entries.
                            var findAccount = await this.Db.SingleAsync(this.Db
                                .From<Bank>()
                                .Where(x => x.BankCodeShort == accountNo && x.CompanyId == company.Id)
                                .Select(x => x.Id));

                            if (findAccount == null)
                                messageEnum = MessageEnum.CouldNotFindBank;
                            else
                                accountId = findAccount.Id;
                        }

                        break;
                    default:
                        // Any other entry type, including null, fails here before any validation
                        // runs.
                        throw new Exception($"Unhandled entry type {entryType}!");
                }

                // Raised before the id is written back, so a failed lookup leaves the row's id as
                // it was.
                if (messageEnum != null)
                {
                    throw this.MessageException(messageEnum.Value);
                }

                // Only the resolved id is stored at this point. The number and description are
                // written later, through the overload call in the validation switch.
                if (!isOffset)
                {
                    row.AccountId = accountId;
                }
                else
                {
                    row.OffsetAccountId = accountId;
                }
            }

            // This is read once and compared against "1" in each branch. Any other value forbids
            // automatic finance accounts and internal partners.
            var forceAutomaticFinanceAccount = this.GetSystemVariable<string>(SystemVariableEnum.ForceAutomaticFinanceAccount);
            FinanceJournalEntryAccountVisualization info = null;

            // The visualization supplies VAT defaults for the VAT_Invoicing branches. It stays
            // null when the id or the type is missing, and the ?? chains then fall back to other
            // values.
            if (accountId.HasValue && entryType.HasValue)
            {
                info = await this.Get(new FinanceJournalEntryAccountVisualizationRequest
                {
                    EntryType = entryType.Value,
                    AccountId = accountId.Value
                });
            }

            // This second pass validates the account by its id, whether that id was typed, looked
            // up above or left unchanged, and copies the account's defaults onto the row.
            switch (entryType)
            {
                case null:
                    // A missing entry type is accepted only on the offset side, which then gets no
                    // account check and no description update.
                    if (!isOffset)
                    {
                        throw new WorkBookServerException("Entry type cannot be null!");
                    }

                    break;
                // J. Ledger
                case (int)FinanceEntryTypeEnum.GeneralLedger:
                    // The query uses the id alone, so the company check below is what rejects an
                    // id belonging to another company.
                    var findFinanceAccount = await this.Db.SingleAsync(this.Db
                        .From<FinanceAccount>()
                        .Where(x => x.Id == accountId));

                    if (findFinanceAccount == null)
                    {
                        throw this.MessageException(MessageEnum.CouldNotFindFinanceAccount);
                    }

                    if (findFinanceAccount.CompanyId != company.Id)
                    {
                        throw new WorkBookServerException("Finance account does not belong to same company as the journal");
                    }

                    // Only Customer and Company account types can be posted to directly. Any other
                    // type is rejected.
                    if (!new List<int>
                    {
                        ((int)AccountTypeEnum.Customer),
                        ((int)AccountTypeEnum.Company),
                    }.Contains(findFinanceAccount.AccountType))
                    {
                        throw this.MessageException(MessageEnum.NotValidFinanceAccountType);
                    }

                    // A blocked account is checked before the automatic-account rule, so a blocked
                    // automatic account reports the blocked message.
                    if (findFinanceAccount.Blocked)
                    {
                        throw this.MessageException(MessageEnum.FinanceAccountIsBlocked);
                    }

                    // An automatic account is allowed only when the system variable equals "1".
                    if (forceAutomaticFinanceAccount != "1" && findFinanceAccount.Automatic)
                    {
                        throw this.MessageException(MessageEnum.NoAutomaticFinanceAccountNormalAccountExpected);
                    }

                    // Under VAT_Settlement or VAT_Dispatch, the account's tax code is copied
                    // unless the user set TaxCodeId or the line is itself a VAT transaction. A
                    // null account tax code keeps the current value. For example, an account
                    // TaxCodeId of 7 over a row TaxCodeId of 3 gives 7, while an account value of
                    // null keeps 3.
                    if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Settlement)
                        || company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Dispatch))
                    {
                        if (!changes.Contains(nameof(row.TaxCodeId)) && row.TransactionType != (int)FinanceTransactionType.VAT)
                            row.TaxCodeId = findFinanceAccount.TaxCodeId ?? row.TaxCodeId;
                    }
                    else if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Invoicing))
                    {
                        // Under VAT_Invoicing the activity VAT id is taken from the visualization
                        // first, then from the company's finance default, then from the existing
                        // value, unless the user edited it.
                        if (!changes.Contains(nameof(row.ActivityVATId)))
                            row.ActivityVATId = info?.ActivityVATId ?? company.ActivityVATIDFinance ?? row.ActivityVATId;
                    }
                    else
                    {
                        // A sales tax method that matches none of the three above cannot be
                        // processed and is raised as a server error.
                        throw new WorkBookServerException($"Unhandled sales tax method{company.SalesTaxMethodID} on company id {company.Id}!");
                    }

                    // The account's number and description are passed to the other overload for
                    // the selected side.
                    this.setAccNoAndDesc(findFinanceAccount.AccountNumber, findFinanceAccount.AccountDescription, isOffset, row);

                    break;
                // FinDebtor
                case (int)FinanceEntryTypeEnum.FinDebtor:
                    // Because of the AccountType filter, a creditor id used with a debtor entry
                    // type is not found and reports CouldNotFindDebtorAccount.
                    var findDebtor = await this.Db.SingleAsync(this.Db
                        .From<FinancialPartner>()
                        .Where(x => x.AccountType == (int)AccountTypeEnum.Debtor && x.Id == accountId));

                    if (findDebtor == null)
                    {
                        throw this.MessageException(MessageEnum.CouldNotFindDebtorAccount);
                    }

                    if (findDebtor.CompanyId != company.Id)
                    {
                        throw new WorkBookServerException("Debtor account does not belong to same company as the journal");
                    }

                    if (findDebtor.Blocked)
                    {
                        throw this.MessageException(MessageEnum.DebtorAccountIsBlocked);
                    }

                    // Debtors marked as delivery-only cannot be posted to, even when they are
                    // active.
                    if (findDebtor.DeliveryDebtorOnly)
                    {
                        throw this.MessageException(MessageEnum.CannotSendInvoiceDebtorAccountIsMarkedAsDeliveryDebtor);
                    }

                    // Internal partners fall under the same system variable rule as automatic
                    // finance accounts.
                    if (forceAutomaticFinanceAccount != "1" && findDebtor.Internal)
                    {
                        throw this.MessageException(MessageEnum.NoAutomaticFinanceAccountNormalAccountExpected);
                    }

                    if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Settlement)
                        || company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Dispatch))
                    {
                        // For partners, the default tax code comes from SalesTaxCodeId.
                        if (!changes.Contains(nameof(row.TaxCodeId)) && row.TransactionType != (int)FinanceTransactionType.VAT)
                            row.TaxCodeId = findDebtor.SalesTaxCodeId ?? row.TaxCodeId;
                    }
                    else if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Invoicing))
                    {
                        // Under VAT_Invoicing, partners get the receivable or payable VAT id from
                        // the visualization only, with no company fallback.
                        if (!changes.Contains(nameof(row.AccountReceiveableOrPayableVATId)))
                            row.AccountReceiveableOrPayableVATId = info?.AccountReceiveableOrPayableVATId ?? row.AccountReceiveableOrPayableVATId;
                    }
                    else
                    {
                        throw new WorkBookServerException($"Unhandled sales tax method{company.SalesTaxMethodID} on company id {company.Id}!");
                    }

                    // The partner's Name becomes the description.
                    this.setAccNoAndDesc(findDebtor.AccountNumber, findDebtor.Name, isOffset, row);

                    break;
                // FinCreditor
                case (int)FinanceEntryTypeEnum.FinCreditor:
                    // Creditors get the same checks as debtors, except for the delivery-only rule.
                    var findCreditor = await this.Db.SingleAsync(this.Db
                        .From<FinancialPartner>()
                        .Where(x => x.AccountType == (int)AccountTypeEnum.Creditor && x.Id == accountId));

                    if (findCreditor == null)
                        throw this.MessageException(MessageEnum.CouldNotFindCreditorAccount);

                    if (findCreditor.CompanyId != company.Id)
                    {
                        throw new WorkBookServerException("Creditor account does not belong to same company as the journal");
                    }

                    if (findCreditor.Blocked)
                    {
                        throw this.MessageException(MessageEnum.CreditorAccountIsBlocked);
                    }

                    if (forceAutomaticFinanceAccount != "1" && findCreditor.Internal)
                    {
                        throw this.MessageException(MessageEnum.NoAutomaticFinanceAccountNormalAccountExpected);
                    }

                    if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Settlement)
                        || company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Dispatch))
                    {
                        if (!changes.Contains(nameof(row.TaxCodeId)) && row.TransactionType != (int)FinanceTransactionType.VAT)
                            row.TaxCodeId = findCreditor.SalesTaxCodeId ?? row.TaxCodeId;
                    }
                    else if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Invoicing))
                    {
                        if (!changes.Contains(nameof(row.AccountReceiveableOrPayableVATId)))
                            row.AccountReceiveableOrPayableVATId = info?.AccountReceiveableOrPayableVATId ?? row.AccountReceiveableOrPayableVATId;
                    }
                    else
                    {
                        throw new WorkBookServerException($"Unhandled sales tax method{company.SalesTaxMethodID} on company id {company.Id}!");
                    }

                    this.setAccNoAndDesc(findCreditor.AccountNumber, findCreditor.Name, isOffset, row);

                    break;
                // Bank
                case (int)FinanceEntryTypeEnum.Bank:
                    // Banks have no type filter and are checked for Active rather than Blocked. No
                    // automatic-account rule applies to them.
                    var findBank = await this.Db.SingleAsync(this.Db
                        .From<Bank>()
                        .Where(x => x.Id == accountId));

                    if (findBank == null)
                    {
                        throw this.MessageException(MessageEnum.CouldNotFindBank);
                    }

                    if (findBank.CompanyId != company.Id)
                    {
                        throw new WorkBookServerException("Holding account does not belong to same company as the journal");
                    }

                    if (!findBank.Active)
                    {
                        throw this.MessageException(MessageEnum.BankIsNotActive);
                    }

                    await this.Db.SingleAsync(Db.From<FinanceAccount>().Where(x => x.Id == findBank.AccountId));

                    // Banks change no tax code under VAT_Settlement or VAT_Dispatch, so those
                    // methods pass through. VAT_Invoicing fills the VAT id, and any other method
                    // throws.
                    if (company.SalesTaxMethodID == ((int)SalesTaxMethodEnum.VAT_Invoicing))
                    {
                        if (!changes.Contains(nameof(row.AccountReceiveableOrPayableVATId)))
                            row.AccountReceiveableOrPayableVATId = info?.AccountReceiveableOrPayableVATId ?? row.AccountReceiveableOrPayableVATId;
                    }
                    else if (company.SalesTaxMethodID != ((int)SalesTaxMethodEnum.VAT_Settlement)
                        && company.SalesTaxMethodID != ((int)SalesTaxMethodEnum.VAT_Dispatch))
                    {
                        throw new WorkBookServerException($"Unhandled sales tax method{company.SalesTaxMethodID} on company id {company.Id}!");
                    }

                    // The bank's BankCodeShort and Title become the number and description.
                    this.setAccNoAndDesc(findBank.BankCodeShort, findBank.Title, isOffset, row);
                    break;
                default:
                    // A null type is handled by the null case above, so only an unknown non-null
                    // type reaches this branch.
                    throw new Exception($"Unhandled entry type {entryType}!");
            }

            if (messageEnum != null)
            {
                throw this.MessageException(messageEnum.Value);
            }
        }
        #endregion
    }
}
