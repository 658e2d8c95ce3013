/*
 * Validates the account fields of finance journal rows and fills in defaults that follow from the
 * chosen account, and looks up currency rates, transaction types and voucher numbers for journals.
 * checkEntryTypeAndAccount works on one side of a row (main or offset): it first resolves an
 * edited account number to an id, then loads the account by id, checks it against the journal's
 * company and fills tax codes, VAT ids and display fields. The account visualization lookups group
 * requests by entry type and load each group in one batch through the customer, vendor, bank
 * account or finance account logic. Voucher numbers come from a stored procedure that reads and
 * writes its parameters, keyed by the sequence on the journal header.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.BusinessModel.General; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.General;
// using WorkBook.FinanceAdministration.Logic.ModuleManager; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.General.ImportWeb; (namespace held by no part)
// using WorkBook.Module.Services.Transactions; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Media; (namespace held by no part)
// using WorkBook.RestEngine.Shared.ServiceInterfaces.Com; (namespace held by no part)
// using WorkBook.Settings.Logic.Statuses; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Common; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.DataAccess.Models.DTO_DB.Suppliers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Layout; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Requests.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ViewModel; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Dimensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Bank; (namespace held by no part)
using System.Collections.Immutable;
using System.Web;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    /// <summary>
    /// General service
    /// </summary>
    public partial class GeneralService : WorkBookService
    {
        #region Private methods

        /// <summary>
        /// Runs once per side of the row: isOffset picks the offset fields, otherwise the main
        /// fields. The changes list holds property names the caller has already edited, and
        /// defaults never overwrite those. On success the row's account id, account number and
        /// description for that side are set, and tax code or VAT ids may be filled. A missing or
        /// invalid account raises a message exception.
        /// </summary>
        private async Task checkEntryTypeAndAccount(bool isOffset, FinanceJournalEntry row, Company company, List<string> changes, bool accountIdChanged, bool accountNumberChanged)
        {
            // Local copies are read from the chosen side so the same code serves both sides; only
            // the explicit writes below change the row.
            int? entryType = isOffset ? row.OffsetEntryType : row.EntryType;
            int? accountId = isOffset ? row.OffsetAccountId : row.AccountId;
            string? accountNumber = isOffset ? row.OffsetAccountNumber : row.AccountNumber;
            MessageEnum? exceptionMessage = null;

            // The edited field wins: a number cleared to blank drops the id, and an id cleared to
            // null drops the number. If both flags are set, the number check runs first.
            if (accountNumberChanged && String.IsNullOrWhiteSpace(accountNumber))
                accountId = null;
            else if (accountIdChanged && !accountId.HasValue)
                accountNumber = null;

            // With neither id nor number left, the side is treated as having no account: number
            // and description are cleared and no checks or defaults run.
            if (!accountId.HasValue && string.IsNullOrWhiteSpace(accountNumber))
            {
                setAccNoAndDesc(null, null, isOffset, row);
                return;
            }

            // Only a number typed without a new id is resolved here; when the id was also changed,
            // the id is trusted and checked below. Each lookup is limited to the journal's company
            // and loads only the Id column.
            if (!accountIdChanged && accountNumberChanged && !String.IsNullOrWhiteSpace(accountNumber))
            {
                // A null entry type has no case in this switch, so it reaches the default branch
                // and throws, even on the offset side.
                switch (entryType)
                {
                    case (int)FinanceJournalEntryTypeEnum.Account:
                        FinanceAccount? account = await Db.SingleAsync(Db.From<FinanceAccount>()
                            .Where(x => x.AccountNumber == accountNumber && x.CompanyId == company.Id)
                            .Select(x => x.Id));
                        // Not-found cases only record the message and break, so the switch is left
                        // first and the error is thrown once below.
                        if (account == null) { exceptionMessage = MessageEnum.FinAcc_Account_should_exist; break; }
                        accountId = account.Id;
                        break;
                    case (int)FinanceJournalEntryTypeEnum.Debtor:
                        FinancialPartner? debitor = await Db.SingleAsync(Db.From<FinancialPartner>()
                            .Where(x => x.AccountType == (int)AccountType.Debtor && x.AccountNumber == accountNumber && x.CompanyId == company.Id)
                            .Select(x => x.Id));
                        if (debitor == null) { exceptionMessage = MessageEnum.Debtor_account_should_exist; break; }
                        accountId = debitor.Id;
                        break;
                    case (int)FinanceJournalEntryTypeEnum.Creditor:
                        FinancialPartner? creditor = await Db.SingleAsync(Db.From<FinancialPartner>()
                            .Where(x => x.AccountType == (int)AccountType.Creditor && x.AccountNumber == accountNumber && x.CompanyId == company.Id)
                            .Select(x => x.Id));
                        if (creditor == null) { exceptionMessage = MessageEnum.CreditorAccountShouldExist; break; }
                        accountId = creditor.Id;
                        break;
                    case (int)FinanceJournalEntryTypeEnum.Bank:
                        Bank? bank = await Db.SingleAsync(Db.From<Bank>()
                            .Where(x => x.BankCodeShort == accountNumber && x.CompanyId == company.Id)
                            .Select(x => x.Id));
                        if (bank == null) { exceptionMessage = MessageEnum.FU_PaymentAccountExist; break; }
                        accountId = bank.Id;
                        break;
                    default:
                        throw new Exception("Unhandled entry type {0}!".Fmt(entryType));
                }
                if (exceptionMessage.HasValue)
                    throw MessageException(exceptionMessage.Value);
                // The resolved id is written back to the side being checked, so the second switch
                // and later callers see the id that matches the number.
                if (!isOffset)
                    row.AccountId = accountId;
                else
                    row.OffsetAccountId = accountId;
            }
            // Only the exact string "1" allows automatic finance accounts and internal debtors or
            // creditors to be posted to directly; any other value, including null, blocks them.
            string? allowInternalActivitiesAndCustomers = GetSystemVariable<string>(SystemVariableEnum.AllowInternalActivitiesAndCustomersToBeUsedInDirectPostings);

            FinanceJournalEntryAccountVisualization? accountvisualization = null;
            // The visualization supplies the default VAT ids used by the
            // VATAsEnteredPeriodizedBasis branches; it is fetched only when both entry type and
            // account id are known, so those branches fall back to the company or current value
            // otherwise.
            if (accountId.HasValue && entryType.HasValue)
            {
                accountvisualization = await Get(new FinanceJournalEntryAccountVisualizationRequest { EntryType = entryType.Value, AccountId = accountId.Value });
            }

            switch (entryType)
            {
                // A null entry type is allowed on the offset side, meaning no offset account; on
                // the main side it is an error.
                case null:
                    if (!isOffset)
                        throw new WorkBookServerException("Entry type cannot be null!");
                    break;
                // A finance account must exist, belong to the journal's company, be of main type
                // Account or WorkingCapital, not be blocked, and be non-automatic unless the
                // system variable allows it. The checks run in this order, so the first failing
                // rule decides the message.
                case (int)FinanceJournalEntryTypeEnum.Account:
                    FinanceAccount? account = await Db.SingleAsync(Db.From<FinanceAccount>()
                            .Where(x => x.Id == accountId));

                    if (account == null)
                    {
                        exceptionMessage = MessageEnum.FinAcc_Account_should_exist;
                        break;
                    }
                    if (account.CompanyId != company.Id)
                        throw new WorkBookServerException("Finance account does not belong to same company as the journal");
                    if (!new List<int>() { (int)MainAccountTypeEnum.Account, (int)MainAccountTypeEnum.WorkingCapital }.Contains(account.AccountType))
                        throw MessageException(MessageEnum.FinAcc_main_account_type_should_be_balance_or_capital);
                    if (account.Blocked)
                        throw MessageException(MessageEnum.FinAcc_account_is_blocked);
                    if (allowInternalActivitiesAndCustomers != "1" && account.Automatic)
                        throw MessageException(MessageEnum.FinAcc_automatically_added_text);
                    // The company's sales tax method decides which default is filled. For the two
                    // receipt and invoice methods the account's tax code is used unless the user
                    // set TaxCodeId or the row creates extended sales tax lines; the ?? keeps the
                    // current code when the account has none.
                    switch (company.SalesTaxMethodID)
                    {
                        case (int)SalesTaxMethodEnum.BruttoAfterReceptionBasis:
                        case (int)SalesTaxMethodEnum.NettoAfterInvoiceBasis:
                            if (!changes.Contains(nameof(row.TaxCodeId)) && row.TransactionType != (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines)
                                row.TaxCodeId = account.TaxCodeId ?? row.TaxCodeId;
                            break;
                        // ActivityVATId falls back in order: visualization value, then the
                        // company's finance default, then the row's current value. So a row keeps
                        // its value only when neither source has one.
                        case (int)SalesTaxMethodEnum.VATAsEnteredPeriodizedBasis:
                            if (!changes.Contains(nameof(row.ActivityVATId)))
                                row.ActivityVATId = accountvisualization?.ActivityVATId ?? company.ActivityVATIDFinance ?? row.ActivityVATId;
                            break;
                        default:
                            throw new WorkBookServerException("Unhandled sales tax method{0} on company id {1}!".Fmt(company.SalesTaxMethodID, company.Id));
                    }
                    // Number and description come from the loaded account, not from the input, so
                    // a typed number is replaced by the stored one.
                    setAccNoAndDesc(account.AccountNumber, account.AccountDescription, isOffset, row);
                    break;
                // Debtors are loaded by id together with the Debtor account type, so an id of a
                // creditor gives the not-found message. Delivery-only debtors cannot be posted to,
                // and internal debtors follow the same system-variable rule as automatic accounts.
                case (int)FinanceJournalEntryTypeEnum.Debtor:
                    FinancialPartner? debitor = await Db.SingleAsync(Db.From<FinancialPartner>()
                            .Where(x => x.AccountType == (int)AccountType.Debtor && x.Id == accountId));

                    if (debitor == null)
                    {
                        exceptionMessage = MessageEnum.Debtor_account_should_exist;
                        break;
                    }
                    if (debitor.CompanyId != company.Id)
                        throw new WorkBookServerException("Debtor account does not belong to same company as the journal");
                    if (debitor.Blocked)
                        throw MessageException(MessageEnum.Debtor_debtor_is_blocked);
                    if (debitor.DeliveryDebtorOnly)
                        throw MessageException(MessageEnum.Debtor_debitor_only_delivery_debtor);
                    if (allowInternalActivitiesAndCustomers != "1" && debitor.Internal)
                        throw MessageException(MessageEnum.FinAcc_automatically_added_text);
                    // For debtors the tax code default is the debtor's sales tax code, and the
                    // VAT-as-entered method fills the receivable or payable VAT id from the
                    // visualization only, with no company fallback.
                    switch (company.SalesTaxMethodID)
                    {
                        case (int)SalesTaxMethodEnum.BruttoAfterReceptionBasis:
                        case (int)SalesTaxMethodEnum.NettoAfterInvoiceBasis:
                            if (!changes.Contains(nameof(row.TaxCodeId)) && row.TransactionType != (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines)
                                row.TaxCodeId = debitor.SalesTaxCodeId ?? row.TaxCodeId;
                            break;
                        case (int)SalesTaxMethodEnum.VATAsEnteredPeriodizedBasis:
                            if (!changes.Contains(nameof(row.AccountReceiveableOrPayableVATId)))
                                row.AccountReceiveableOrPayableVATId = accountvisualization?.AccountReceiveableOrPayableVATId ?? row.AccountReceiveableOrPayableVATId;
                            break;
                        default:
                            throw new WorkBookServerException("Unhandled sales tax method{0} on company id {1}!".Fmt(company.SalesTaxMethodID, company.Id));
                    }
                    // The debtor's name is used as the description.
                    setAccNoAndDesc(debitor.AccountNumber, debitor.Name, isOffset, row);
                    break;
                // Creditors follow the debtor rules with the Creditor account type, except that no
                // delivery-only check applies.
                case (int)FinanceJournalEntryTypeEnum.Creditor:
                    FinancialPartner? creditor = await Db.SingleAsync(Db.From<FinancialPartner>()
                        .Where(x => x.AccountType == (int)AccountType.Creditor && x.Id == accountId));

                    if (creditor == null)
                    {
                        exceptionMessage = MessageEnum.CreditorAccountShouldExist;
                        break;
                    }
                    if (creditor.CompanyId != company.Id)
                        throw new WorkBookServerException("Creditor account does not belong to same company as the journal");
                    if (creditor.Blocked)
                        throw MessageException(MessageEnum.CreditorBlockedHint);
                    if (allowInternalActivitiesAndCustomers != "1" && creditor.Internal)
                        throw MessageException(MessageEnum.FinAcc_automatically_added_text);
                    switch (company.SalesTaxMethodID)
                    {
                        case (int)SalesTaxMethodEnum.BruttoAfterReceptionBasis:
                        case (int)SalesTaxMethodEnum.NettoAfterInvoiceBasis:
                            if (!changes.Contains(nameof(row.TaxCodeId)) && row.TransactionType != (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines)
                                row.TaxCodeId = creditor.SalesTaxCodeId ?? row.TaxCodeId;
                            break;
                        case (int)SalesTaxMethodEnum.VATAsEnteredPeriodizedBasis:
                            if (!changes.Contains(nameof(row.AccountReceiveableOrPayableVATId)))
                                row.AccountReceiveableOrPayableVATId = accountvisualization?.AccountReceiveableOrPayableVATId ?? row.AccountReceiveableOrPayableVATId;
                            break;
                        default:
                            throw new WorkBookServerException("Unhandled sales tax method{0} on company id {1}!".Fmt(company.SalesTaxMethodID, company.Id));
                    }
                    setAccNoAndDesc(creditor.AccountNumber, creditor.Name, isOffset, row);
                    break;
                // A bank (holding) account must belong to the journal's company and be active.
                case (int)FinanceJournalEntryTypeEnum.Bank:
                    Bank? bank = await Db.SingleAsync(Db.From<Bank>()
                        .Where(x => x.Id == accountId));

                    if (bank == null)
                    {
                        exceptionMessage = MessageEnum.FU_PaymentAccountExist;
                        break;
                    }
                    if (bank.CompanyId != company.Id)
                        throw new WorkBookServerException("Holding account does not belong to same company as the journal");
                    if (!bank.Active)
                        throw MessageException(MessageEnum.PaymentAccountActive);
                    await Db.SingleAsync(Db.From<FinanceAccount>()
                        .Where(x => x.Id == bank.AccountId));
                    // Under the two receipt and invoice methods no tax default is set for bank
                    // entries; only the VAT-as-entered method fills the receivable or payable VAT
                    // id.
                    switch (company.SalesTaxMethodID)
                    {
                        case (int)SalesTaxMethodEnum.BruttoAfterReceptionBasis:
                        case (int)SalesTaxMethodEnum.NettoAfterInvoiceBasis:
                            break;
                        case (int)SalesTaxMethodEnum.VATAsEnteredPeriodizedBasis:
                            if (!changes.Contains(nameof(row.AccountReceiveableOrPayableVATId)))
                                row.AccountReceiveableOrPayableVATId = accountvisualization?.AccountReceiveableOrPayableVATId ?? row.AccountReceiveableOrPayableVATId;
                            break;
                        default:
                            throw new WorkBookServerException("Unhandled sales tax method{0} on company id {1}!".Fmt(company.SalesTaxMethodID, company.Id));
                    }
                    // For banks the short bank code serves as the account number and the title as
                    // the description, matching the BankCodeShort lookup used when resolving a
                    // typed number.
                    setAccNoAndDesc(bank.BankCodeShort, bank.Title, isOffset, row);
                    break;
                default:
                    throw new Exception("Unhandled entry type {0}!".Fmt(entryType));
            }
            // A not-found account from the second switch is raised here, after the switch; in that
            // case no number or description has been set on the row.
            if (exceptionMessage.HasValue)
                throw MessageException(exceptionMessage.Value);
        }

        /// <summary>
        /// Asks the database function dbo.GetCurrencyRate for the rate between two currencies on a
        /// date and currency table, passing all four values as parameters.
        /// </summary>
        private async Task<decimal?> getCurrencyRate(int? fromCurrencyId, int? toCurrencyId, DateTime? perDate, int? currencyTableId)
        {
            var result = await Db.ScalarAsync<decimal?>($"SELECT dbo.GetCurrencyRate(@FromCurrencyId, @ToCurrencyId, @PerDate, @CurrencyTableID)",
                new
                {
                    FromCurrencyId = fromCurrencyId,
                    ToCurrencyId = toCurrencyId,
                    PerDate = perDate,
                    CurrencyTableID = currencyTableId
                });
            // A rate of exactly zero counts as no rate found, and the error lists all four inputs
            // so the missing rate can be traced.
            if (result == 0)
                throw new WorkBookServerException("No currency rate found! FromCurrencyId: {0}, ToCurrencyId: {1}, PerDate: {2}, CurrencyTableId: {3}".Fmt(fromCurrencyId, toCurrencyId, perDate, currencyTableId));

            return result;
        }

        /// <summary>
        /// A non-null defaultTransactionType is returned as is; otherwise the type is derived from
        /// the two entry types and the sign of the amount.
        /// </summary>
        private int GetTransactionType(int? entryType, int? offsetEntryType, decimal? amount, int? defaultTransactionType)
        {
            if (defaultTransactionType != null)
                return (int)defaultTransactionType;

            // A result of 0 means none of the rules matched, for example a bank against an
            // account. A null amount fails every sign test, so only the last rule can still apply.
            int result = 0;
            // The debtor rules are tested first. Example: a main debtor with amount 100 gives
            // CreateSimpleVatLinesDebtor, and -100 gives CreateExtendedSalesTaxLines. An amount of
            // 0 matches the first test in each pair, so on the main side it counts as positive.
            if (entryType == (int)FinanceJournalEntryTypeEnum.Debtor && amount >= 0M)
                result = (int)JournalTransactionTypeEnum.CreateSimpleVatLinesDebtor;
            else if (entryType == (int)FinanceJournalEntryTypeEnum.Debtor && amount <= 0M)
                result = (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines;
            else if (offsetEntryType == (int)FinanceJournalEntryTypeEnum.Debtor && amount <= 0M)
                result = (int)JournalTransactionTypeEnum.CreateSimpleVatLinesDebtor;
            else if (offsetEntryType == (int)FinanceJournalEntryTypeEnum.Debtor && amount >= 0M)
                result = (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines;


            // The creditor rules run after the debtor rules and overwrite their result when they
            // match. Example: a debtor on the main side and a creditor on the offset side with
            // amount 50 ends as CreateSimpleVatLinesDebtor from the last creditor test.
            if (entryType == (int)FinanceJournalEntryTypeEnum.Creditor && amount >= 0M)
                result = (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines;
            else if (entryType == (int)FinanceJournalEntryTypeEnum.Creditor && amount <= 0M)
                result = (int)JournalTransactionTypeEnum.CreateSimpleVatLinesDebtor;
            else if (offsetEntryType == (int)FinanceJournalEntryTypeEnum.Creditor && amount <= 0M)
                result = (int)JournalTransactionTypeEnum.CreateExtendedSalesTaxLines;
            else if (offsetEntryType == (int)FinanceJournalEntryTypeEnum.Creditor && amount >= 0M)
                result = (int)JournalTransactionTypeEnum.CreateSimpleVatLinesDebtor;


            // Two finance accounts on both sides always give SimpleJournalEntry, whatever the
            // amount.
            if (entryType == (int)FinanceJournalEntryTypeEnum.Account && offsetEntryType == (int)FinanceJournalEntryTypeEnum.Account)
                result = (int)JournalTransactionTypeEnum.SimpleJournalEntry;
            return result;
        }

        /// <summary>
        /// Builds the list of dimension and analysis column names of FinanceJournalEntry by passing
        /// an anonymous projection of those 35 properties to GetFieldNames. A new dimension column
        /// must be added to this projection to be included.
        /// </summary>
        private List<string> GetFinanceJournalEntryDimensionColumnNames()
        {
            return GetFieldNames<FinanceJournalEntry>(x => new
            {
                x.Dimension1,
                x.Dimension2,
                x.Dimension3,
                x.Dimension4,
                x.Dimension5,
                x.Dimension6,
                x.Dimension7,
                x.Dimension8,
                x.Dimension9,
                x.Dimension10,
                x.JobId,
                x.DivisionId,
                x.DepartmentId,
                x.ProductId,
                x.CustomerId,
                x.ProjectId,
                x.JobTypeId,
                x.PlatformId,
                x.EmployeeDepartmentId,
                x.JobResponsibleEmployeeId,
                x.JobCustomerResponsibleEmployeeId,
                x.TeamId,
                x.EmployeeId,
                x.CountryId,
                x.RegionId,
                x.QualityLevelId,
                x.CustomerSegmentId,
                x.CustomerGroupId,
                x.SalesManagerEmployeeId,
                x.ProductionManagerEmployeeId,
                x.ResponsibleEmployeeId,
                x.ProfitCenterId,
                x.PracticeAreaId,
                x.ConsultingCenterId,
                x.TechnologyId
            });
        }

        /// <summary>
        /// Takes pairs of entry type and account id and loads their visualizations with one batch
        /// call per entry type. Results are appended group by group, in the order each type first
        /// appears. Example: (Debtor 5), (Account 7), (Debtor 9) loads debtors 5 and 9 first, then
        /// account 7. An unknown entry type throws NotImplementedException.
        /// </summary>
        private async Task<List<FinanceJournalEntryAccountVisualization>> getJournalEntryAccounts(List<(int entryType, int typeId)> requests)
        {
            var data = new List<FinanceJournalEntryAccountVisualization>();
            var groupedRequests = requests.GroupBy(x => x.entryType);
            foreach (var entryRequests in groupedRequests)
            {
                switch (entryRequests.Key)
                {
                    case (int)FinanceJournalEntryTypeEnum.Debtor: // Customer
                        // Ids are passed to the loader as given, so duplicates within a type are
                        // not removed here.
                        data.AddRange(await entryType0(entryRequests.Select(x => x.typeId)));
                        break;
                    case (int)FinanceJournalEntryTypeEnum.Creditor: // Vendor
                        data.AddRange(await entryType1(entryRequests.Select(x => x.typeId)));
                        break;
                    case (int)FinanceJournalEntryTypeEnum.Bank: // BankAccount
                        data.AddRange(await entryType2(entryRequests.Select(x => x.typeId)));
                        break;
                    case (int)FinanceJournalEntryTypeEnum.Account: // FinanceAccount
                        data.AddRange(await entryType3(entryRequests.Select(x => x.typeId)));
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }

            return data;
        }

        /// <summary>
        /// Loads customer (debtor) visualizations for the given ids on this service's connection.
        /// </summary>
        private async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> entryType0(IEnumerable<int> ids) //->Customer
        {
            return await CustomersLogic.LoadVisualizationByIds(Db, ids);
        }
        /// <summary>
        /// Loads vendor (creditor) visualizations for the given ids on this service's connection.
        /// </summary>
        private async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> entryType1(IEnumerable<int> ids) //->Vendor
        {
            return await VendorsBusinessLogic.LoadVisualizationByIds(Db, ids);
        }
        /// <summary>
        /// Loads bank account visualizations for the given ids on this service's connection.
        /// </summary>
        private async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> entryType2(IEnumerable<int> ids) //->BankAccount
        {
            return await BankAccountsLogic.LoadVisualizationByIds(Db, ids);
        }
        /// <summary>
        /// Loads finance account visualizations for the given ids on this service's connection.
        /// </summary>
        private async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> entryType3(IEnumerable<int> ids) //->FinanceAccount
        {
            return await FinanceAccountsLogic.LoadVisualizationByIds(Db, ids);
        }

        /// <summary>
        /// Gets the next voucher number, post date and post text for a journal from the stored
        /// procedure FinJournalGetVouchSeq. Finance access is checked and the journal must pass
        /// checkEditJournal before the database is asked. The header is needed because its
        /// FinanceSequenceId chooses the sequence.
        /// </summary>
        private async Task<JournalGetVoucherSequenceNextNumberResponse> GetNewVoucherNumber(int CompanyId, int JournalNumber, string VoucherNo, DateTime? PostDate, string postText)
        {
            // With no date given, today is used both as input to the procedure and as the fallback
            // when the procedure returns no date.
            PostDate ??= DateTime.Today;

            await this.CheckAccessToFinance(CompanyId, true);

            var journal = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = CompanyId, JournalNumber = JournalNumber });
            checkEditJournal(journal);

            var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
            if (header == null)
                throw new WorkBookServerException($"Journal header {journal.HeaderId} not found");

            // The procedure gets the user, journal, company and sequence as inputs. Voucher
            // number, post date and comment are input-output parameters, so the values passed in
            // can be replaced by the procedure's values.
            using (var q = Db.SqlProc("FinJournalGetVouchSeq", new { UserId = UserSession.UserId, JournalNumber = JournalNumber, CompanyId = CompanyId, SeqId = header.FinanceSequenceId }))
            {
                // The voucher number and comment parameters have size 50, which limits the text
                // the procedure can return.
                var vNumber = q.AddSqlParameter("VouchNo", SqlDbType.NVarChar, VoucherNo, ParameterDirection.InputOutput, 0, 0, 50);
                var postDate = q.AddSqlParameter("PostDate", SqlDbType.DateTime, PostDate, ParameterDirection.InputOutput, 0, 0, 0);
                var comment = q.AddSqlParameter("Comment", SqlDbType.NVarChar, postText, ParameterDirection.InputOutput, 0, 0, 50);
                // The output values can only be read after the call runs, so the three reads below
                // must follow it.
                q.ExecNonQuery();
                VoucherNo = vNumber.ParseDbParameter<string>();
                PostDate = postDate.ParseDbParameter<DateTime?>() ?? DateTime.Today;
                postText = comment.ParseDbParameter<string>();
            }

            return new JournalGetVoucherSequenceNextNumberResponse { VoucherNumber = VoucherNo, PostDate = PostDate, PostText = postText };
        }
        /// <summary>
        /// Requests the next number in the journal's sequence, passing the current number as input.
        /// When a different non-blank number comes back, a message exception is built with the
        /// current number in place of ¤T1¤ and the new one in place of ¤T2¤. The method returns the
        /// sequence's number, which can be null if the response is null.
        /// </summary>
        private async Task<string> GetNewVoucherNumberInSequence(int CompanyId, int JournalNumber, string VoucherNumber)
        {
            var newNumber = (await GetNewVoucherNumber(CompanyId, JournalNumber, VoucherNumber, null, null))?.VoucherNumber;
            if (!string.IsNullOrWhiteSpace(newNumber) && VoucherNumber != newNumber)
                CreateException(new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherNumberIsNotInUnitSequence).Replace("¤T1¤", VoucherNumber).Replace("¤T2¤", newNumber), MessageEnum.FinanceVoucherNumberIsNotInUnitSequence));
            return newNumber;
        }
        #endregion Private methods

        /// <summary>
        /// Get journal entry account visualization
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalEntryAccountVisualization> Get(FinanceJournalEntryAccountVisualizationRequest request) {
            // SingleOrDefault throws if the lookup yields more than one account for the pair.
            return (await this.Get(new[] { request })).SingleOrDefault();
        }

        /// <summary>
        /// Get journal entry accounts
        /// </summary>
        /// <param name="requests"></param>
        /// <returns></returns>
        public async Task<List<FinanceJournalEntryAccountVisualization>> Get(FinanceJournalEntryAccountVisualizationRequest[] requests) {

            // The lookup keys are pairs of entry type and account id, in the order the requests
            // were given.
            var lookupIds = requests.Select(x => (x.EntryType, x.AccountId)).ToList();
            // Results come back grouped by entry type, so their order can differ from the order of
            // the requests.
            return await this.getJournalEntryAccounts(lookupIds);
        }

    }
}
