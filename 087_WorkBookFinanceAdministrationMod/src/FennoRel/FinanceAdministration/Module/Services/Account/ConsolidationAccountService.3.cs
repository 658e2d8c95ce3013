/*
 * Maintains pairings between an account of a company and an account of one of its linked operating
 * companies, and turns an operating company's booked journal into consolidation rows. Patch checks
 * one edited pairing for duplicates, the company link and matching account types before saving it.
 * The calculate Post collects accounts for the linked companies, then creates or updates a pairing
 * for every ordered pair of distinct same-type accounts and attaches eliminations for accounts
 * outside the operating company. The booking Post imports the journal's entries, and for each
 * pairing the helpers run a finance report over a date range chosen by account type and convert
 * its entries into ConsolidationJournalVisualization rows, merging repeats into an earlier row.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using FennoRel.FinanceAdministration.Logic.Core;
using FennoRel.FinanceAdministration.Logic.Account;
using FennoRel.FinanceAdministration.Logic.GeneralLedger;
using FennoRel.Logging;
using FennoRel.Report.Logic.Report;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess;
using FennoRel.Shared.Diagnostics;
using FennoRel.Shared.Enums.FinanceAdministration.Account;
using FennoRel.Shared.Enums.FinanceAdministration.Core;
using FennoRel.Shared.Media;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Core;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Patching;
using System.Threading.Tasks;
using FennoRel.FinanceAdministration.Logic.Diagnostics;
using FennoRel.FinanceAdministration.Logic.Hierarchy;
using FennoRel.RestEngine.Core;
using FennoRel.RestEngine.Shared.Attributes;
using FennoRel.RestEngine.Shared.Authentication;
using FennoRel.Utility;


namespace FennoRel.FinanceAdministration.Module.Services.Account
{
    [Authenticate]
    [RequiredRole("2")]

    public partial class ConsolidationAccountService : FennoRelService
    {

        /// <summary>
        /// Runs its checks in this order: access, duplicate, company link, account validation, type
        /// match. Each failing check throws before Execute is reached. The patched state is
        /// returned afterwards.
        /// </summary>
        public async Task<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationAccount> Patch(FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Account.ConsolidationAccountPatchRequest request)
        {

            // Later steps read both Original and Current from this patch object: Original for the
            // stored company and Id, Current for the patched values.
            IPatchDataObject<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationAccount> accountPatch = await this.PatchObject<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationAccount>(_userSessionProvider, request.Patch);

            // AccountId is the only field named in the selector given to CheckForAllowedChanges.
            accountPatch.CheckForAllowedChanges(x => new { x.AccountId });

            // Access is checked on two companies: the stored company and the patched operating
            // company. The second argument is true in every call in this file.
            await CheckAccessToFinance(new List<int>() { accountPatch.Original.CompanyId, accountPatch.Current.OperatingCompanyId }, true);

            // Declared here but assigned only after the existence checks below, when the operating
            // account is validated.
            FinanceAccount operatingAccount;
            // Throws message 63756 when another row with a different Id already has the same
            // company, operating company, account and operating account. This keeps that
            // four-field combination unique, while excluding the row's own Id lets an otherwise
            // unchanged save pass.
            if (await Db.ExistsAsync(Db.From<ConsolidationAccount>().Where(x =>
                                                                                 x.CompanyId == accountPatch.Current.CompanyId &&
                                                                                 x.OperatingCompanyId == accountPatch.Current.OperatingCompanyId &&
                                                                                 x.AccountId == accountPatch.Current.AccountId &&
                                                                                 x.OperatingAccountId == accountPatch.Current.OperatingAccountId &&
                                                                                 x.Id != accountPatch.Original.Id)))
                throw MessageException(MessageEnum._63756);

            // The company and the operating company must already be linked by a
            // ConsolidationOperatingCompany row, otherwise message 63757 is thrown.
            if (!await Db.ExistsAsync(Db.From<ConsolidationOperatingCompany>().Where(x =>
                                                                                 x.CompanyId == accountPatch.Current.CompanyId &&
                                                                                 x.OperatingCompanyId == accountPatch.Current.OperatingCompanyId)))
                throw MessageException(MessageEnum._63757);

            // Stays null when the patch has no destination account, which also makes the type
            // comparison below pass without checking.
            FinanceAccount account = null;
            // The destination account is validated against the patched company with group type 0,
            // only when one is set.
            if (accountPatch.Current.AccountId is not null)
                account = await ValidateAccount(accountPatch.Current.AccountId!.Value, accountPatch.Current.CompanyId, financeGroupNumericType: 0);
            // The operating account is always required and is validated against the operating
            // company with group type 1 and mustBeExternal set.
            operatingAccount = await ValidateAccount(accountPatch.Current.OperatingAccountId, accountPatch.Current.OperatingCompanyId, financeGroupNumericType: 1, mustBeExternal: true);

            // Expect FinanceAccountTypes to be equal on both accounts, to ensure correct calculation
            if (account != null && account.AccountType != operatingAccount.AccountType)
                throw MessageException(MessageEnum._63765);

            // Only reached when every check above passed.
            await accountPatch.Execute();

            return accountPatch.Current;
        }

        /// <summary>
        /// Builds pairings in bulk for the requested companies, or for all linked companies when
        /// CompaniesIds is empty. Pair work is spread over ParallelForEach, and each pairing is
        /// saved through ExecuteBackgroundThread; nothing in this method awaits those saves.
        /// </summary>
        public async Task Post(FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Account.ConsolidationAccountCalculateRequest request)
        {
            IEnumerable<int> companiesIds = request.CompaniesIds;

            // A set, so an account returned for several link rows is kept once.
            HashSet<int> accountsList = new();

            SqlExpression<ConsolidationOperatingCompany> expression = Db.From<ConsolidationOperatingCompany>();
            // With no company filter, every ConsolidationOperatingCompany row is loaded.
            if (companiesIds.Any())
                expression = expression.Where(x => Sql.In(x.CompanyId, companiesIds));

            List<ConsolidationOperatingCompany> entities = await Db.SelectAsync(expression); 

            // The access check covers both sides of every link, deduplicated, and is skipped when
            // no links were found.
            if (entities.Any())
                await CheckAccessToFinance(entities.SelectMany(e => new List<int> { e.CompanyId, e.OperatingCompanyId }).Distinct().ToList(), true);

            foreach (ConsolidationOperatingCompany entity in entities)
            {
                // Called once per link row with that row's CompanyId, so a company linked to
                // several operating companies is calculated repeatedly; the set absorbs the
                // repeats.
                IEnumerable<int?> accounts = await ConsolidationAccountLogic.CalculateAccountsNumber(Db, entity.CompanyId); 

                // A null result from the calculation is treated as an empty list.
                foreach(int accountId in accounts?.ToList() ?? new List<int?>())
                    accountsList.Add(accountId);
            }

            List<FinanceAccount> allAccounts = await Db.SelectAsync(Db.From<FinanceAccount>().Where(x => Sql.In(x.AccountId, accountsList)));

            // Company scope for existing pairings: the requested ids, or when none were requested,
            // the distinct companies owning the loaded accounts.
            List<int> existingCompaniesIds = companiesIds.Any() ? companiesIds.ToList() : allAccounts.Select(a => a.CompanyId).Distinct().ToList();

            // Preloads every existing pairing whose two accounts are both in the collected set and
            // whose two companies are both in scope. The parallel body then only reads this list
            // to match pairs in memory instead of querying once per pair.
            List<ConsolidationAccount> calculatedAccounts = await Db.SelectAsync<ConsolidationAccount>(Db.From<ConsolidationAccount>().Where(x =>
                                                                                 Sql.In(x.AccountId, accountsList) &&
                                                                                 Sql.In(x.OperatingAccountId, accountsList) &&       
                                                                                 Sql.In(x.CompanyId, existingCompaniesIds) &&
                                                                                 Sql.In(x.OperatingCompanyId, existingCompaniesIds)
            )); 

            // Example: with accounts A (company 1, Income), B (company 2, Income) and C (company
            // 2, Expense), only A→B and B→A pass the type check. A→B gets one elimination, for A.
            // B→A gets two, for B and C.
            ParallelForEach(allAccounts, account =>
            {
                // Pairs are ordered, so A→B and B→A each get their own pairing; n accounts of one
                // type yield n×(n−1) pairings.
                foreach (FinanceAccount operatingAccount in allAccounts)
                {
                    // Skip identical accounts, and accounts that does not have the same type
                    if (account.AccountId == operatingAccount.AccountId || account.AccountType != operatingAccount.AccountType) continue;

                    // Check if entry is already found
                    // This means we cannot find an account that already have the value as dest and operating being reversed. 
                    ConsolidationAccount found = calculatedAccounts.FirstOrDefault(r =>
                                                                          r.AccountId == account.AccountId && r.CompanyId == account.CompanyId &&
                                                                          r.OperatingAccountId == operatingAccount.AccountId &&
                                                                          r.OperatingCompanyId == operatingAccount.CompanyId);

                    IPatchDataObject<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationAccount> patch;

                    // A matching stored row is patched, so a rerun updates that pairing instead of
                    // adding a second one.
                    if (found != null)
                    {
                        // The selector names the four fields that identify a pairing.
                        patch = found
                                       .CreatePatchObject(x => new
                                       {
                                           x.AccountId,
                                           x.CompanyId,
                                           x.OperatingAccountId,
                                           x.OperatingCompanyId
                                       });
                    }
                    else
                    {
                        // With no stored match, a new pairing is built from the two accounts' ids
                        // and companies.
                        patch = new ConsolidationAccount
                        {
                            AccountId = account.AccountId,
                            CompanyId = account.CompanyId,
                            OperatingAccountId = operatingAccount.AccountId,
                            OperatingCompanyId = operatingAccount.CompanyId
                        }
                               .CreatePatchObject(x => new
                               {
                                   x.AccountId,
                                   x.CompanyId,
                                   x.OperatingAccountId,
                                   x.OperatingCompanyId
                               });
                    }

                    // Every loaded account is considered here, whatever its type and including the
                    // destination account itself. It is skipped only when it belongs to the
                    // operating account's company.
                    foreach (FinanceAccount inter in allAccounts)
                    {
                        if (inter.CompanyId == operatingAccount.CompanyId) continue;

                        // The elimination type comes from the destination account's type, using
                        // Income when that type is null; it is the same for every elimination of
                        // this pairing.
                        patch.Add(new ConsolidationAccountElimination()
                                  {
                                      FinanceAccountId = inter.AccountId,
                                      FinanceAccountCompanyId = inter.CompanyId,
                                      ConsolidationAccountElimnationType = TranslateType(account.AccountType ?? FinanceAccountTypeEnum.Income)
                                  }
                                 .CreatePatchObject(x => new
                                 {
                                     x.FinanceAccountId,
                                     x.FinanceAccountCompanyId,
                                     x.ConsolidationAccountElimnationType
                                 }));
                    }

                    // Each pairing, with its eliminations, is executed on its own rather than in
                    // one batch.
                    patch.ExecuteBackgroundThread();
                }
            });

            return;
        }



        /// <summary>
        /// Books a consolidation journal: loads the journal, its operating company and its journal
        /// header, then builds visualization rows for every selected pairing.
        /// </summary>
        public async Task<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationJournalVisualization> Post(FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Account.BookConsolidationJournalRequest request)
        {
            ConsolidationJournal journal =
                await Db.SingleAsync(Db.From<ConsolidationJournal>().Where(r => r.Id == request.Id));

            Company operatingCompany = await Db.SingleAsync(Db.From<Company>().Where(r => r.Id == journal.OperatingCompanyId));

            // Matches the header on the journal's company, code, serie, serie part and volume;
            // Limit(1) keeps at most one header.
            List<FinanceJournalHeader> generalJournalHeaders = await Db.SelectAsync(Db.From<FinanceJournalHeader>()
                                                                                     .Where(r =>
                                                                                                r.CompanyId == journal.OperatingCompanyId &&
                                                                                                r.JournalCode == journal.JournalCode &&
                                                                                                r.JournalSerie == journal.JournalSerie &&
                                                                                                r.JournalSeriePart == journal.JournalSeriePart &&
                                                                                                r.Volume == journal.Volume)
                                                                                     .Limit(1)); 

            List<ConsolidationJournalVisualization> res = new();

            SqlExpression<ConsolidationAccount> expression = Db.From<ConsolidationAccount>();

            // Without a ConsolidationAccountId, every ConsolidationAccount row is processed, with
            // no filter on the journal's companies.
            if(request.ConsolidationAccountId is not null)
                expression = expression.Where(r => r.Id == request.ConsolidationAccountId);

            List<ConsolidationAccount> consolidationAccounts = await Db.SelectAsync(expression);

            foreach (ConsolidationAccount account in consolidationAccounts)
            {
                // The destination account stays null when the pairing has no AccountId.
                FinanceAccount? destAccount = account.AccountId is null ? null : 
                                                  await Db.SingleAsync(Db.From<FinanceAccount>().Where(x => x.AccountId == account.AccountId && x.CompanyId == account.CompanyId));

                FinanceAccount operatingAccount = await Db.SingleAsync(Db.From<FinanceAccount>().Where(x => x.AccountId == account.OperatingAccountId && x.CompanyId == account.OperatingCompanyId));

                // The header ids are filtered again to the journal's accounting year and to rows
                // not deleted; a header failing this passes an empty id list. The same import runs
                // on each loop pass with identical arguments.
                IEnumerable<FinanceVisualization> generalJournalVisualizations = await new JournalLogic(this).ImportJournal(request.RequestId, journal.FinanceAccountingYearId, FinanceJournalVisualizationSourceEnum.FinanceJournal, generalJournalHeaders
                                                                                                                  .Where(r => r.CompanyId == journal.OperatingCompanyId &&
                                                                                                                              r.FinanceAccountingYearId == journal.FinanceAccountingYearId && r.IsDeleted == false)
                                                                                                                  .Select(x => x.Id).ToList());

                // Each pairing adds rows limited to its own destination company and its two
                // accounts.
                IEnumerable<ConsolidationJournalVisualization> consolidationJournalVisualization =
                    await CalculateConsolidationJournalVisualization(operatingCompany, journal.FinanceAccountingYearId, account.FinanceCalculationDate, generalJournalVisualizations.ToList(), account.CompanyId, destAccount?.AccountId, operatingAccount.AccountId);

                res.AddRange(consolidationJournalVisualization);
            }

            // ProceduresFire(true) runs once, after all pairings are processed.
            await Db.ProceduresFire(true);

            // Only the first row is returned; when no pairing produced a row, First throws
            // InvalidOperationException.
            return res.First();
        }

        #region Helpers

        /// <summary>
        /// Narrows the imported rows to the pairing's accounts and destination company, runs a
        /// consolidation report over them, and maps each report entry back to its journal header
        /// and entry to build or merge a visualization row.
        /// </summary>
        private async Task<List<ConsolidationJournalVisualization>> CalculateConsolidationJournalVisualization(Company operatingCompany, int financeAccountingYearId, DateTime date, List<FinanceVisualization> source, int? destCompanyId, int? destAccountId, int operatingAccountId)
        {
            // Loads the entries of all source headers so the filters below can match entry ids to
            // their account and company.
            List<FinanceJournalEntry> entries = await Db.SelectAsync(Db.From<FinanceJournalEntry>().Where(r => Sql.In(r.FinanceJournalHeaderId, source.Select(h => h.FinanceJournalHeaderId))));
            
            // Keeps rows whose journal entry is posted to either the operating account or the
            // destination account.
            source = source.Where(r => Sql.In(r.FinanceJournalEntryId, entries.Where(x => x.FinanceAccountId == operatingAccountId).Select(y => y.Id)) ||
                                       Sql.In(r.FinanceJournalEntryId, entries.Where(x => x.FinanceAccountId == destAccountId).Select(y => y.Id))).ToList();

            // A destination company of -1 or null disables this filter; otherwise only rows whose
            // header has an entry in that company are kept.
            if (destCompanyId is not null && destCompanyId != -1)
                source = source.Where(x => Sql.In(x.FinanceJournalHeaderId, entries.Where(y => y.CompanyId == destCompanyId).Select(z => z.FinanceJournalHeaderId))).ToList();


            // Returns an empty list before any report is built or account is loaded.
            if (source == null || !source.Any())
                return new List<ConsolidationJournalVisualization>();

            // Headers and entries are reloaded for the remaining rows only, and looked up per
            // report entry below.
            List<FinanceJournalHeader> journalHeaders = await Db.SelectAsync(Db.From<FinanceJournalHeader>()
                                                                                 .Where(x => Sql.In(x.Id, source.Select(x => x.FinanceJournalHeaderId))));

            List<FinanceJournalEntry> journalEntries =  await Db.SelectAsync(Db.From<FinanceJournalEntry>()
                                                                                 .Where(x => Sql.In(x.Id, source.Select(x => x.FinanceJournalEntryId))));

            List<ConsolidationJournalVisualization> resVisualization = new();

            // The start is the calendar day of the pairing's calculation date, with the time
            // removed.
            DateTime startDate = date.Date;
            DateTime endDate = DateTime.MinValue; // Dates depends on settings, dates are set depending on FinanceGroup later on

            // When destCompanyId is null, DestCompany is loaded for Currentcompany instead.
            FinanceReportBase report = new ConsolidationJournalReport
                                       { 
                                            DestCompanyId = destCompanyId,
                                            DestAccountId = destAccountId,
                                            DestCompany = await Db.LoadSingleByIdAsync<Company>(destCompanyId ?? Currentcompany),
                                            OperatingAccountId = operatingAccountId,
                                            FinanceAccountingYearId = financeAccountingYearId,
                                            Company = operatingCompany,
                                            FromDate = startDate,
                                            ToDate = endDate,
                                            DateGroup = FinanceReportDateGroupEnum.Total
                                       };


            // -1 stands in for a missing destination id; results are matched by AccountId below,
            // not by position.
            List<FinanceAccount> accounts = await Db.SelectByIdsAsync<FinanceAccount>(new[] {report.OperatingAccountId, report.DestAccountId ?? -1});

            // Single throws when the operating account was not loaded or matched more than once.
            FinanceAccount operatingAccount = accounts.Single(r => r.AccountId == operatingAccountId);

            // For a calculation date in year Y, Income and Expense run to 31 December of Y, and
            // Capital runs to 31 December of Y−1. Receivables, LongTermDebt and Liquidity end on
            // the date itself, and Receivables throws when the pairing has no destination account.
            // Any other type gets DateTime.MinValue.
            endDate = operatingAccount.AccountType switch
                      {
                          FinanceAccountTypeEnum.Income       => new DateTime(date.Year, 12, 31),
                          FinanceAccountTypeEnum.Expense      => new DateTime(date.Year, 12, 31),
                          FinanceAccountTypeEnum.Capital      => new DateTime(date.Year - 1, 12, 31),
                          FinanceAccountTypeEnum.Receivables  => report.DestAccountId is null ? throw new InvalidCastException(nameof(report.DestAccountId)) : date,
                          FinanceAccountTypeEnum.LongTermDebt => date,
                          FinanceAccountTypeEnum.Liquidity    => date,
                          _                                   => DateTime.MinValue
                      };

            // Replaces the placeholder end date the report was created with.
            report.ToDate = endDate;

            // The destination account's parent plan id is resolved once. First throws if the
            // destination id is set but the account was not loaded.
            var destinationAccountPlan = new
                                         {
                                             AccountPlanParentAccountId = destAccountId is null ? (int?)null : accounts.First(r => r.AccountId == destAccountId).AccountPlanParentAccountId
                                         };

            FinanceReportResult reportResult = await new FinanceReportLogic(this).GetFinanceReport(report);

            foreach (FinanceReportResultEntry reportResultEntry in reportResult.ResultEntries)
            {
                // Maps each report entry back to its imported row; First throws when the report
                // returns an entry with no source row.
                FinanceVisualization financeVisualization =  source.First(r => r.FinanceVisualizationReportEntryId == reportResultEntry.FinanceVisualizationId);

                FinanceJournalHeader header = journalHeaders.First(r => r.Id == financeVisualization.FinanceJournalHeaderId);
                FinanceJournalEntry entry   = journalEntries.First(r => r.Id == financeVisualization.FinanceJournalEntryId);

                // A row merges into an earlier one only when every listed header and entry field
                // matches. CurrencySumAmount is compared with the currency id because that is what
                // it is set to below. The last condition ignores x, so no merging happens when the
                // header's company differs from the operating company.
                ConsolidationJournalVisualization? existingResVisualization = resVisualization.FirstOrDefault(x => x.CurrencySumAmount == entry.FinanceCurrencyId &&
                                                                                                       x.JournalHeaderId == header.Id &&
                                                                                                       x.JournalHeaderPaymentsId == entry.PaymentsId &&
                                                                                                       x.JournalHeaderRegistrationDate == header.RegistrationDate &&
                                                                                                       x.JournalHeaderVoucherDate      == header.VoucherDate &&
                                                                                                       x.JournalHeaderVoucherNumber    == header.VoucherNumber &&
                                                                                                       x.JournalHeaderExternalVoucherNumber == header.ExternalVoucherNumber &&
                                                                                                       x.JournalHeaderTransactionDate == header.TransactionDate &&
                                                                                                       x.JournalHeaderCode         == header.JournalCode &&
                                                                                                       x.JournalHeaderSerie        == header.JournalSerie &&
                                                                                                       x.JournalHeaderSeriePart    == header.JournalSeriePart &&
                                                                                                       x.JournalEntryCreditAmount  == entry.CreditAmount &&
                                                                                                       x.JournalEntryDebitAmount   == entry.DebitAmount &&
                                                                                                       x.JournalExchangeRate       == header.CurrencyRate &&
                                                                                                       x.IsTransferred             == header.IsTransferred &&
                                                                                                       x.JournalHeaderVoucherType  == header.VoucherType &&
                                                                                                       x.JournalEntryText          == entry.Text &&
                                                                                                       x.JournalEntryDepreciationCurrencySumAmount == entry.DepreciationCurrencySumAmount &&
                                                                                                       header.CompanyId == operatingCompany.Id);

                if (existingResVisualization != null)
                {
                    // Adds this entry's converted amounts into the earlier row; the raw debit,
                    // credit and text shown stay those of the first entry. Example: two identical
                    // entries, each with credit 100, give one row whose CurrencyValue is the
                    // negative of twice the converted 100.
                    await UpdateExchangeRate(operatingCompany, header.CurrencyRate, entry, existingResVisualization);
                    continue;
                }

                (decimal CurrencyValue, decimal OriginalCurrencyValue) convertedDebit  = await ExchangeRate(entry.DebitAmount, operatingCompany.Id, entry.FinanceCurrencyId, header.CurrencyRate);
                (decimal CurrencyValue, decimal OriginalCurrencyValue) convertedCredit = await ExchangeRate(entry.CreditAmount, operatingCompany.Id, entry.FinanceCurrencyId, header.CurrencyRate);
                (decimal CurrencyValue, decimal OriginalCurrencyValue) convertedDepreciation = await ExchangeRate(entry.DepreciationCurrencySumAmount, operatingCompany.Id, entry.FinanceCurrencyId, header.CurrencyRate);

                // Debit, credit and depreciation were each converted with the header's rate above.
                // CurrencyRate is fixed at 100 on every new row, and the raw journal fields are
                // copied unchanged.
                ConsolidationJournalVisualization consolidationJournalVisualization =
                    new()
                    {
                        CurrencyRate = 100,
                        CurrencySumAmount = entry.FinanceCurrencyId,
                        JournalHeaderId             = header.Id,
                        JournalEntryId              = entry.Id,
                        JournalHeaderPaymentsId     = entry.PaymentsId,
                        JournalHeaderRegistrationDate = header.RegistrationDate,
                        JournalHeaderVoucherDate      = header.VoucherDate,
                        JournalHeaderVoucherNumber    = header.VoucherNumber,
                        JournalHeaderExternalVoucherNumber = header.ExternalVoucherNumber,
                        JournalHeaderTransactionDate  = header.TransactionDate,
                        JournalHeaderCode             = header.JournalCode,
                        JournalHeaderSerie            = header.JournalSerie,
                        JournalHeaderSeriePart        = header.JournalSeriePart,
                        JournalEntryDebitAmount       = entry.DebitAmount,
                        JournalEntryCreditAmount      = entry.CreditAmount,
                        JournalEntryDepreciationCurrencySumAmount = entry.DepreciationCurrencySumAmount,
                        JournalExchangeRate           = header.CurrencyRate,
                        IsTransferred                 = header.IsTransferred,
                        JournalHeaderVoucherType      = header.VoucherType,
                        JournalEntryText              = entry.Text,
                        CompanyName                   = operatingCompany.Name,
                        CompanyId                     = operatingCompany.CompanyId
                    };

                // The destination account is null only when the pairing has none. A set
                // destination id that is missing from the loaded accounts throws
                // NullReferenceException.
                FinanceAccount? destAccount = accounts.FirstOrDefault(r => r.AccountId == destAccountId) ??
                                             (destAccountId is null ? (FinanceAccount?)null : throw new NullReferenceException());

                // The plan text is an empty string without a parent plan; otherwise it is the
                // AccountPlan's ToString. The lookup runs again for every report entry.
                string destAccountPlan = destinationAccountPlan.AccountPlanParentAccountId is null ? "" :
                    (await Db.SingleByIdAsync<AccountPlan>(destinationAccountPlan.AccountPlanParentAccountId.Value)).ToString();

                // Resolves the same operating account again from the loaded list; it throws if
                // that account is absent.
                FinanceAccount operatingCalculateAccount = accounts.FirstOrDefault(r => r.AccountId == operatingAccount.AccountId) ??
                                                           throw new NullReferenceException();

                string operatingAccountPlan = operatingAccount.AccountPlanParentAccountId is null ? "" :
                    (await Db.SingleByIdAsync<AccountPlan>(operatingAccount.AccountPlanParentAccountId.Value)).ToString();

                consolidationJournalVisualization.CompanyName = operatingCompany.Name;
                consolidationJournalVisualization.CompanyId   = operatingCompany.CompanyId;
                
                // Report entries on an Income destination account are shown from the destination
                // side. All other entries, including those of non-Income pairings, take the
                // operating side below.
                if (destAccount?.AccountType == FinanceAccountTypeEnum.Income && destAccountId == reportResultEntry.AccountId)
                {
                    consolidationJournalVisualization.JournalEntryText            = reportResultEntry.Text;
                    // The debit wins when it is non-zero, otherwise the credit is negated.
                    // Example: debit 0 and credit 250 give -250 with OriginalSign 1; debit 400
                    // gives 400 with OriginalSign 0. When both are non-zero, the credit is
                    // ignored.
                    consolidationJournalVisualization.CurrencyValue        = convertedDebit.CurrencyValue == 0 ? -convertedCredit.CurrencyValue : convertedDebit.CurrencyValue;
                    consolidationJournalVisualization.OriginalCurrencyValue = convertedDebit.OriginalCurrencyValue == 0 ? -convertedCredit.OriginalCurrencyValue : convertedDebit.OriginalCurrencyValue;
                    consolidationJournalVisualization.CurrencySumAmount = entry.FinanceCurrencyId;

                    // Credit and debit are swapped on this side. Depreciation values are not
                    // converted in this branch.
                    consolidationJournalVisualization.JournalEntryCreditAmount = entry.DebitAmount;
                    consolidationJournalVisualization.JournalEntryDebitAmount = entry.CreditAmount;
                    consolidationJournalVisualization.JournalEntryDepreciationCurrencySumAmount = entry.DepreciationCurrencySumAmount;
                    consolidationJournalVisualization.DestAccountId      = destAccount.AccountId;
                    consolidationJournalVisualization.AccountPlan        = destAccountPlan;
                    consolidationJournalVisualization.AccountDescription = destAccount.Name;
                    // OriginalSign is 1 for a negative value and 0 otherwise, including zero.
                    consolidationJournalVisualization.OriginalSign = consolidationJournalVisualization.CurrencyValue < 0 ? 1 : 0;
                    consolidationJournalVisualization.OriginalCurrencyId = entry.FinanceCurrencyId;
                    consolidationJournalVisualization.JournalExchangeRate = header.CurrencyRate;
                    consolidationJournalVisualization.DestCurrencyId = entry.FinanceCurrencyId;
                    consolidationJournalVisualization.DestCurrencyCode = "";
                }
                else
                {
                    // The operating side: plan and description come from the operating account,
                    // and DestAccountId may be null.
                    consolidationJournalVisualization.DestAccountId = destAccountId;                    
                    consolidationJournalVisualization.CurrencySumAmount = entry.FinanceCurrencyId;

                    consolidationJournalVisualization.JournalEntryText        = reportResultEntry.Text;
                    consolidationJournalVisualization.CurrencyValue           = convertedDebit.CurrencyValue == 0 ? -convertedCredit.CurrencyValue : convertedDebit.CurrencyValue;
                    consolidationJournalVisualization.OriginalCurrencyValue   = convertedDebit.OriginalCurrencyValue == 0 ? -convertedCredit.OriginalCurrencyValue : convertedDebit.OriginalCurrencyValue;
                    // The converted depreciation is only filled in on this branch.
                    consolidationJournalVisualization.CurrencyDepreciation         = convertedDepreciation.CurrencyValue;
                    consolidationJournalVisualization.OriginalCurrencyDepreciation = convertedDepreciation.OriginalCurrencyValue;
                    consolidationJournalVisualization.OriginalSign = consolidationJournalVisualization.CurrencyValue < 0 ? 1 : 0;
                    consolidationJournalVisualization.OriginalCurrencyId = entry.FinanceCurrencyId;
                    consolidationJournalVisualization.DestCurrencyId = entry.FinanceCurrencyId;
                    consolidationJournalVisualization.JournalExchangeRate = header.CurrencyRate;
                    consolidationJournalVisualization.AccountPlan        = operatingAccountPlan;
                    consolidationJournalVisualization.AccountDescription = operatingCalculateAccount.Name;
                    // Debit and credit keep their journal sides here, unlike the Income
                    // destination branch.
                    consolidationJournalVisualization.JournalEntryCreditAmount = entry.CreditAmount;
                    consolidationJournalVisualization.JournalEntryDebitAmount = entry.DebitAmount;
                    consolidationJournalVisualization.JournalEntryDepreciationCurrencySumAmount = entry.DepreciationCurrencySumAmount;
                    consolidationJournalVisualization.DestCurrencyCode = "";
                }

                resVisualization.Add(consolidationJournalVisualization);
            }

            return resVisualization;
        }

        /// <summary>
        /// Returns a tuple of the converted value and the value in the original currency,
        /// delegating to BalanceLogic with an empty exchange-rate settings list.
        /// </summary>
        private async Task<(decimal CurrencyValue, decimal OriginalCurrencyValue)> ExchangeRate(decimal amount, int companyId, int journalHeaderCurrencyId, int journalHeaderExchangeRate)
        {
            return await new BalanceLogic(this).ExchangeRate(amount, companyId, journalHeaderCurrencyId, journalHeaderExchangeRate, new List<SettingExchangeRate>());
        }

        /// <summary>
        /// Merges another entry into an existing row. It converts through GeneralLedgerLogic rather
        /// than the BalanceLogic used for new rows, and it adds to the existing values instead of
        /// replacing them.
        /// </summary>
        private async static Task UpdateExchangeRate(Company company, int exchangeRate, FinanceJournalEntry entry, ConsolidationJournalVisualization visualization)
        {
            (decimal CurrencyValue, decimal OriginalCurrencyValue) convertedDebit  = await (new GeneralLedgerLogic()).ExchangeRate(entry.DebitAmount, company.Id, entry.FinanceCurrencyId, exchangeRate);
            (decimal CurrencyValue, decimal OriginalCurrencyValue) convertedCredit = await (new GeneralLedgerLogic()).ExchangeRate(entry.CreditAmount, company.Id, entry.FinanceCurrencyId, exchangeRate);
            (decimal CurrencyValue, decimal OriginalCurrencyValue) convertedDepreciation = await (new GeneralLedgerLogic()).ExchangeRate(entry.DepreciationCurrencySumAmount, company.Id, entry.FinanceCurrencyId, exchangeRate);

            // Applies the same debit-or-negated-credit rule as a new row. Example: an existing
            // -250 plus an entry with credit 100 gives -350.
            visualization.CurrencyValue         += convertedDebit.CurrencyValue == 0 ? -convertedCredit.CurrencyValue : convertedDebit.CurrencyValue;
            visualization.OriginalCurrencyValue += convertedDebit.OriginalCurrencyValue == 0 ? -convertedCredit.OriginalCurrencyValue : convertedDebit.OriginalCurrencyValue;
            // Depreciation accumulates here on every merge, even into rows from the Income
            // destination branch, where the first entry's depreciation was left unset.
            visualization.CurrencyDepreciation          += convertedDepreciation.CurrencyValue;
            visualization.OriginalCurrencyDepreciation  += convertedDepreciation.OriginalCurrencyValue;
        }


        #endregion Helpers

    }
}
