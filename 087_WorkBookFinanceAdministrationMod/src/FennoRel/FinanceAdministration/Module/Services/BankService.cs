/*
 * Handles bank reconciliation for one company's bank account. It can turn an imported statement
 * entry into a posted finance journal entry, add reconciliation headers through stored procedures,
 * and delete reconciliation rows. It also runs the ABR matching of imported entries against
 * statement data and recomputes running balances of imported entries. The ABR import handler calls
 * the header-add handler inside its own transaction and then marks the matched statement data. The
 * balance handler calls the private delete handler for the range of entries it loaded. Several
 * handlers announce their changes on the "BankReconciliationHeaderUpdated" channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using FennoRel.BiLogic.Embed;
using FennoRel.FinanceAdministration.Logic.B2B.Handler;
using FennoRel.RestEngine;
using FennoRel.Shared.ServiceModel.DTO.Core.B2B;
using FennoRel.Shared.ServiceModel.DTO.Dimension;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Shared.DataAccess.Enum;
using FennoRel.Shared.DataAccess.Enum.B2B;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.General;
using FennoRel.Shared.ServiceModel.ReponseDTO;
using FennoRel.Shared.ServiceModel.Requests.B2B;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.General;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using CsvHelper;
using CsvHelper.Configuration;
using IServiceAuthManager = ServiceStack.IServiceAuthManager;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.Requests.Core;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.FinanceAdministration.BusinessLogic.General.Interfaces;
using FennoRel.Shared.DataAccess.Repositories;
using FennoRel.FinanceAdministration.Logic;
using FennoRel.Report.ServiceModel.Requests;
using ServiceStack.OrmLite;
using FennoRel.SelfServiceBI.ServiceModel;
using FennoRel.SelfServiceBI.ServiceModel.DTO;
using FennoRel.FinanceAdministration.BusinessModel.Query;
using FennoRel.Shared.ServiceModel.DTO.InformationHub;
using FennoRel.Shared.ServiceModel.DTO.Report;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.BusinessLogic;
using FennoRel.Shared.ServiceModel.DTO.Maintenance;
using FennoRel.Integration.Skat;
using FennoRel.Integration.Skat.ServiceModel.DTO.B2B.Request;
using Pagero.API;
using FennoRel.Shared.Constants;
using FennoRel.FinanceAdministration.Logic.B2B;
using FennoRel.RestEngine.Shared.Services;
using System.Threading.Tasks;
using FennoRel.Shared.ServiceModel.DTO.Finance;
using FennoRel.Utility;
using FennoRel.FinanceAdministration.BusinessLogic;
using FennoRel.Integration.Pagero.Constants;

namespace FennoRel.FinanceAdministration.Module.Services
{
    /// <summary>
    /// Every handler needs an authenticated session. Handlers carrying an Authorize attribute also
    /// need the named permission; the balance update handler has no attribute beyond
    /// authentication.
    /// </summary>
    [Authenticate]
    public class BankService : FennoRelService
    {
         
        /// <summary>
        /// Creates, dimensions and posts one journal entry that offsets an imported statement line
        /// against a chosen account. It returns the created entry.
        /// </summary>
        [Authorize(ApplicationPermission.FinansBankafstemningOprettePoster)]
        public async Task<FinanceJournalEntry> Post(ABRBankReconciliationEntryAddRequest request)
        {
            
            // Both rows are loaded before either is checked, so a missing import is reported ahead
            // of a missing entry.
            var bankStatementImport = Db.SingleById<BankStatementImport>(request.ImportId);
            var bankReconciliationImportEntry = Db.SingleById<BankStatementImportEntry>(request.Id);
            if(bankStatementImport == null)
                throw new FennoRelServerException("Bank statement import invalid");

            if(bankReconciliationImportEntry == null)
                throw new FennoRelServerException("Bank statement import entry invalid");

            // CompanyId.Value throws InvalidOperationException if the import has no company,
            // before the company null check is reached.
            var company = await this.ResolveAsync<Company>(new CompanyRequest{Id = bankStatementImport.CompanyId.Value});
            if(company == null)
                throw new FennoRelServerException("Company of bank import statement is invalid");

            // A message exception carries both the localized text and the enum, unlike the plain
            // server exceptions above.
            if(company.JournalTypeIDBankReconciliation == null)
                throw new FennoRelMessageException(GetMessage(MessageEnum.journaltypeidbankreconciliationnotset), MessageEnum.journaltypeidbankreconciliationnotset);

            // The voucher number is reserved against the company's bank reconciliation journal
            // type before the journal exists, and is then stamped on the new entry.
            var voucherNumber = await ResolveAsync<string>( new FinanceJournalVoucherNumberRequest {
                CompanyId = company.Id,
                FinanceJournalHeaderId = company.JournalTypeIDBankReconciliation.Value
            });

            // Requests a journal for the bank reconciliation header with AllowAutomaticHeader set
            // and the Bank source type. Its Id and JournalNumber feed the entry request below.
            var journal = await RunInProcessAsync(async () => await ResolveAsync<FinanceJournal>(new FinanceJournalPutInternalRequest{
                HeaderId = company.JournalTypeIDBankReconciliation.Value,
                CompanyId = bankStatementImport.CompanyId,
                AllowAutomaticHeader = true,
                SourceType = (int) FinanceJournalSourceType.Bank
            }, "PUT"));


            var journalEntry = await RunInProcessAsync(async () =>
            {
                // The entry books the statement amount, negated, to the request's account and
                // offsets it against the import's bank account. An amount of 250 becomes -250.
                // TransactionDate.Value throws if the statement entry has no date.
                var journalEntryRequest = new FinanceJournalEntryPutInternalRequest {
                    Id = journal.Id,
                    NewFinanceJournalEntry = new FinanceJournalEntry{
                        JournalNumber = journal.JournalNumber,
                        CompanyId = journal.CompanyId,
                        EntryType = 0,
                        AccountId = request.AccountId,
                        OffsetEntryType = (int) LedgerOffsetEntryType.OffsetEntryType_Reconciliated,
                        AmountCurrency = bankReconciliationImportEntry.Amount * -1, //flip operator to offset this amount
                        OffsetAccountId = bankStatementImport.BankId,
                        PostDate = bankReconciliationImportEntry.TransactionDate.Value,
                        VoucherNumber = voucherNumber,
                        PostText = request.Text
                    },
                    AllowAutomaticHeader = true,
                    SkipJournalTypeCheck = true
                };

                // SkipJournalTypeCheck lets the entry be added without the journal type check,
                // alongside AllowAutomaticHeader.
                return await ResolveAsync<FinanceJournalEntry>(journalEntryRequest, "PUT");
            });


            //set dimension value
            if(request.Dimensions != null && request.Dimensions.Any())
            {
                // Each request dimension becomes a DimensionValueData, with the key as Number and
                // the value as Value, tied to the new entry's Id. This runs only when at least one
                // dimension was sent.
                await ResolveAsync( new DimensionValue 
                {
                    Id = journalEntry.Id,
                    Key = DimensionReferenceKey.FinanceJournalEntry,
                    Data = request.Dimensions.Map(x => new DimensionValueData{Number = x.Key, Value = x.Value})
                    
                }, "POST");
            }

            // Posting happens last, after the entry and any dimensions exist on the journal.
            await ResolveAsync<FinanceJournal>(new FinanceJournalPostRequest{
                Id = journal.Id
            }, "POST");
            

            return journalEntry;
        }
        
        /// <summary>
        /// Adds a reconciliation header through the BankReconciliationHdrAdd procedure. With
        /// ResetABR set and an UntilDate given, it then releases the bank's open rows up to that
        /// date.
        /// </summary>
        [Authorize(ApplicationPermission.FinansBankafstemningHeader)]
        public async Task Post(BankReconciliationHeaderAddRequest request)
        {
            //Execute with dynamic sp need to return type
            using(var proc = Db.SqlProc("BankReconciliationHdrAdd", new {UserId = UserSession.UserId, request.CompanyId , request.BankId , request.UntilDate ,request.Amount ,request.Description}))
            {
                
                // The output parameter must be registered before execution. Its Value holds the
                // new header id only after ExecuteNonQueryAsync returns.
                var returnValue = proc.AddParam("BankReconcileHdrId", direction:System.Data.ParameterDirection.Output, dbType:System.Data.DbType.Int32);

                await proc.ExecuteNonQueryAsync();

                if(request.ResetABR && request.UntilDate != null)
                {
                    // Only rows that are neither reconciled nor subtotals, dated on or before
                    // UntilDate for this bank, are selected.
                    var query = Db.From<BankReconciliation>()
                                .Where(x => x.BankDate <= request.UntilDate && x.BankId == request.BankId && x.Reconciled == false && x.ReconcileSubTotal == false);

                    // Only the ABR and BankDate columns are written. Each selected row gets ABR
                    // false, and its date moves to the day after UntilDate, so a row dated D with
                    // UntilDate D ends up on D+1.
                    await Db.WBUpdateOnlyAsync(new BankReconciliation{ABR = false, BankDate = request.UntilDate.Value.AddDays(1)}, x => new {x.ABR, x.BankDate}, query, false);
                }

                // The payload carries the new header id read from the output parameter, the
                // company and the Insert operation.
                SendToChannel("BankReconciliationHeaderUpdated", new {returnValue.Value, companyId = request.CompanyId, Op = "Insert"});
            }
        }
        
        /// <summary>
        /// Same procedure call pattern as the header add above, using ABRBankReconciliationHdrAdd
        /// and without the ResetABR step.
        /// </summary>
        [Authorize(ApplicationPermission.FinansBankafstemningHeader)]
        public async Task Post(ABRBankReconciliationHeaderAddRequest request)
        {
            //Execute with dynamic sp need to return type
            using(var proc = Db.SqlProc("ABRBankReconciliationHdrAdd", new {UserId = UserSession.UserId, request.CompanyId , request.BankId , request.UntilDate ,request.Amount ,request.Description}))
            {
                
                var returnValue = proc.AddParam("BankReconcileHdrId", direction:System.Data.ParameterDirection.Output, dbType:System.Data.DbType.Int32);

                await proc.ExecuteNonQueryAsync();

                // The payload holds the parameter object and the company id.
                SendToChannel("BankReconciliationHeaderUpdated", new {returnValue, request.CompanyId});
            }
        }

        /// <summary>
        /// Has two modes. With an import entry id it deletes that single entry after checking that
        /// it exists. Without one it deletes the bank's reconciliation rows dated on or after
        /// UntilDate, together with their headers.
        /// </summary>
        [Authorize(ApplicationPermission.FinansBankafstemningSlet)]
        private void Delete(BankReconciliationDeleteEntryRequest request)
        {
            // Delete specific row based in primary key
            if(request.BankStatementImportEntryId != null)
            {
                var bankStatementImportEntry = Db.SingleById<BankStatementImportEntry>(request.BankStatementImportEntryId.Value);
                if(bankStatementImportEntry == null)
                    throw new FennoRelServerException("Invalid reference id");

                Db.Delete<BankStatementImportEntry>(x => x.Id == request.BankStatementImportEntryId.Value);
            }
            else
            {
                // Header ids are gathered before any delete, because the reconciliation rows are
                // the only link to those headers and are removed first.
                var headerIds = Db.Column<int>(Db.From<BankReconciliation>()
                                                .Select(x => x.BankReconcileHeaderId)
                                                .Where(x => x.BankDate >= request.UntilDate && x.BankId == request.BankId)
                                                .GroupBy(x => x.BankReconcileHeaderId)
                                                )
                                                .ToList();

                // One transaction keeps the row and header deletes together; an exception before
                // Commit leaves both tables unchanged.
                using(var trans = Db.BeginTransaction())
                {
                    Db.Delete<BankReconciliation>(x => x.BankDate >= request.UntilDate && x.BankId == request.BankId);
                    Db.Delete<BankReconcileHeader>(x => headerIds.Contains(x.Id));

                    trans.Commit();
                }
            }
        }
       
        /// <summary>
        /// Runs ABR for one company and bank. It finds imported entries that have no matching
        /// statement data, feeds them with the statement data to BankReconciliationQuery, and
        /// stores the outcome inside one transaction. Storing the outcome means posting the result,
        /// adding a header, copying import fields and marking the matched statement data.
        /// </summary>
        [Authorize(ApplicationPermission.FinansBankafstemningHeader)]
        public void Post(ABRBankStatementImportsRequest request)
        {
            // The company and the bank account must both exist, or a server exception stops the
            // run before any reads of statement data.
            var company = Db.SingleById<Company>(request.CompanyId);
            if(company == null)
                throw new FennoRelServerException("Company is invalid");

            var bank = Db.SingleById<Account>(request.BankId);
            if(bank == null)
                throw new FennoRelServerException("Bank account is invalid");

            //statement data is used for copying from with skipping invalid imports
            var bankStatementData = Db.From<BankStatementData>()
                                        .Where(x => x.CompanyId == request.CompanyId && x.BankId == request.BankId && x.Skip == false)
                                        .OrderBy(x => x.BankDate)
                                        .ThenBy(x => x.Id)
                                        .Select();
            
            //get statement data that is not skip or is deleted that is missing a record for entering information
            var bankReconciliationImportEntires = Db.From<BankStatementImportEntry>()
                                     .Join<BankStatementImportEntry, BankStatementImport>((entry, import) => entry.ImportId == import.Id)
                                     .Where<BankStatementImport>(x => x.CompanyId == request.CompanyId && x.BankId == request.BankId)
                                     .LeftJoin<BankStatementImportEntry, BankStatementData>((bken, b) => b.Skip == false && ((b.Status == 4 || b.Status == null) || bken.Deleted == true) && bken.TransactionDate == b.BankDate && bken.Text == b.Text)
                                     .Where<BankStatementImportEntry, BankStatementData>((bken, b) => b.Id == null && bken.Id != null)
                                     .OrderBy(x => x.TransactionDate)
                                     .OrderBy(x => x.Id)
                                     .Select<BankStatementImportEntry>();

            var bankReconciliationEntries = new List<BankReconciliationImportEntry>();

            //maps bank reconciliation entry to import entry, since financebank model doesn't need bank fields
            foreach(var entry in bankReconciliationImportEntires)
            {
            
                // Splits the signed amount into debit and credit. An amount of -120 gives debit
                // 120 and no credit, 80 gives credit 80 and no debit, and 0 counts as credit.
                // TransactionDate.Value throws if an entry has no date.
                var bankReconciliation = new BankReconciliationImportEntry { 
                    ImportId = entry.ImportId,
                    Id = entry.Id,
                    BankDate = entry.TransactionDate.Value,
                    BankText = entry.Text,
                    BankDebit = entry.Amount < 0 ? entry.Amount * -1 : null,
                    BankCredit = entry.Amount >= 0 ? entry.Amount : null,
                    CompanyId = request.CompanyId,
                    BankId = request.BankId,

                    BankStatementImportEntry = entry,
                    
                };

                bankReconciliationEntries.Add(bankReconciliation);
            }

            // The query receives the filtered statement data and the mapped entries. Its result is
            // enumerated below and exposes LastReconciliationEntry.
            var bankReconciliationQuery = new BankReconciliationQuery(request.CompanyId, request.BankId, bankStatementData, bankReconciliationEntries);

            var result = bankReconciliationQuery.Run();


            //helps to maintain multiple statements when synchronizing posting
            var lastBankimportStatement = Db.From<BankStatementImport>()
                                            .Where(x => x.CompanyId == request.CompanyId && x.BankId == request.BankId)
                                            .OrderByDescending(x => x.Id)
                                            .First();

            // Uses the last result entry's BankDate when there is one, otherwise the newest
            // import's PostingEnd.
            DateTime? lastReconciliationDate = result.LastReconciliationEntry?.BankDate == null ? lastBankimportStatement.PostingEnd : result.LastReconciliationEntry?.BankDate;
            

            using(var trans = Db.BeginTransaction())
            {
                // Replaces the result's last entry with the stored subtotal row on that date. If
                // none exists it becomes null, which leaves UntilDate null and ResetABR false in
                // the header request below.
                result.LastReconciliationEntry = Db.Single<BankReconciliation>(x => x.BankDate == lastReconciliationDate && x.ReconcileSubTotal == true);

                InternalBankPost(result.ToList());

                // The header's date and amount come from that subtotal row, and the ABR reset only
                // runs when such a row was found.
                var headerAddRequest = new BankReconciliationHeaderAddRequest {CompanyId = request.CompanyId, 
                                                                                BankId = request.BankId, 
                                                                                UntilDate = result.LastReconciliationEntry?.BankDate, 
                                                                                ResetABR = result.LastReconciliationEntry != null,
                                                                                Amount = result.LastReconciliationEntry?.ReconcileAmount};

                // The async header handler is waited on synchronously here, so its procedure call
                // and ABR reset run on the same Db connection before this transaction commits.
                this.Post(headerAddRequest).GetAwaiter().GetResult();

                // Collects the header ids of the bank's rows dated on or after the new header's
                // UntilDate. These limit the statement data update below.
                var newReconcileHeaderIds = Db.Column<int>(Db.From<BankReconciliation>()
                                                .Select(x => x.BankReconcileHeaderId)
                                                .Where(x => x.BankDate >= headerAddRequest.UntilDate && x.BankId == request.BankId)
                                                .GroupBy(x => x.BankReconcileHeaderId)
                                                );

                

                //populate from import entry to result
                foreach(var ab in result)
                {
                    // For each result item, only the listed columns of the stored row with the
                    // same Id are updated from the item's values.
                    Db.UpdateOnly(ab, x => new { 
                        DocumentType = x.Document,
                        AccNo = x.AccountNo,
                        OffsetAccNo = x.OffsetAccountNo,
                        Category = x.Category,
                        Subcategory = x.Subcategory,
                        CurrencyCode = x.CurrencyCode,
                        RegistrationNo = x.RegistrationNo,
                        AddToAccountID = x.AddToAccountID
                    },x => x.Id == ab.Id );
                }

                //when adding remove the statement index of the current bank statement in case any is skipped during posting which will prevent the updating of the status in the end
                var thisImport = Db.Single<BankStatementImport>(x => x.CompanyId == request.CompanyId && x.BankId == request.BankId && x.PostingStart >= lastReconciliationDate);
                // Prefers the index of the import starting on or after the last reconciliation
                // date, and falls back to the highest index among the bank's imports.
                int maxImportIndex;
                if(thisImport?.StatementImportIndex != null)
                    maxImportIndex = thisImport.StatementImportIndex.Value;
                else
                    maxImportIndex = Db.From<BankStatementImport>()
                                        .Select("Max(StatementImportIndex)")
                                        .Where(x => x.CompanyId == request.CompanyId && x.BankId == request.BankId)
                                        .SingleScalar<int>();

                // Sets Status 4 and a TransactionLink built from the index, so index 7 gives "S7".
                // This applies to statement data matching a reconciliation row in the new headers
                // on date, debit, credit and text. The row must also have a source table, a
                // document url, or text equal to a BankState text.
                Db.UpdateOnly(new BankStatementData{Status = 4, TransactionLink = "S" + maxImportIndex},
                            x => new {x.Status, x.TransactionLink},
                            Db.From<BankReconciliation, BankStatementData>((ab, d) => 
                            {
                                return ab
                                        .Join<BankState>((ab, s) => s.Text == ab.BankText)
                                        .Join<BankReconciliation, BankStatementData>((ab, d) => ab.BankDate == d.BankDate && ab.BankDebit == d.DebitAmount && ab.BankCredit == d.CreditAmount && ab.BankText == d.Text)
                                        .Where<BankReconciliation, BankState>((ab, s) => ab.BankReconcileHeaderId == Sql.Custom<int>("ABR.BankReconcileHeaderId") && ab.CompanyId == request.CompanyId && ab.BankId == request.BankId && newReconcileHeaderIds.Contains(ab.BankReconcileHeaderId)
                                            && (ab.SourceTable != null || ab.DocumentUrl != null || ab.BankText == s.Text));
                            }));


                // The notice is sent before Commit, inside the transaction's scope.
                SendToChannel("BankReconciliationHeaderUpdated", new {request.CompanyId, Op = "Insert"});

                trans.Commit();
            }
        }

        /// <summary>
        /// Recomputes balances for the import entries whose Ids lie between StartId and EndId. It
        /// first refuses to run when an import lacks totals, then flags duplicate entries and
        /// clears reconciliation data. It rebuilds the running balance so each import ends on its
        /// stated BalanceEnd, and realigns header totals. Per-entry results are returned on the
        /// request.
        /// </summary>
        public void Post(ABRBankStatementImportUpdateBalanceRequest request)
        {
            //Some statement are missing totals, therefore wont contain subtotal eventhough the autobank reconcel has been executed
            var bankStatementImportALWithoutTotal = Db.From<BankStatementImport>()
                                                        .Where(x => x.CompanyId == request.CompanyId && x.BankId == request.BankId)
                                                        .Join<BankStatementImportEntry>((import, entry) => import.Id == entry.ImportId)
                                                        .Where<BankStatementImportEntry>(x => x.IsBalance == true)
                                                        .GroupBy(x => x.Id)
                                                        .Having("count(*) < 2")
                                                        .Select(x => x.Id)
                                                        .GetDistinctness()
                                                        .ToList();

            // The offending ids are stored on the request before the exception is thrown.
            if(bankStatementImportALWithoutTotal.Any())
                request.ABRBankStatementNoTotalsIds = bankStatementImportALWithoutTotal;
            
            // With exactly one offender the message is followed by that import's id; with several
            // only the generic message is used.
            if(bankStatementImportALWithoutTotal.Count == 1)
                throw new FennoRelMessageException(GetMessage(MessageEnum.optionalbankstatementmissingtotalsingle) + request.ABRBankStatementNoTotalsIds[0], MessageEnum.optionalbankstatementmissingtotalsingle);
            else if(bankStatementImportALWithoutTotal.Count > 1)
                throw new FennoRelMessageException(GetMessage(MessageEnum.optionalbankstatementmissingtotalmany), MessageEnum.optionalbankstatementmissingtotalmany);


            //Makes sure any invalid amounts are recalculated correctly
            //Import entries are marked as deleted in case it has dublicates, otherwise ABR will have more records than the statment itself
            var bankStatementImportEntries = Db.Select<BankStatementImportEntry>(x => x.Id >= request.StartId && x.Id <= request.EndId);
            foreach(var bse in bankStatementImportEntries)
            {
                // Matches reconciliation rows on date, text, company, bank and the same
                // debit/credit split used in the ABR import mapping.
                var bankReconciliations = Db.Select<BankReconciliation>(x => x.BankDate == bse.TransactionDate
                                                && x.BankText == bse.Text
                                                && x.BankDebit == (bse.Amount < 0 ? bse.Amount * -1 : null)
                                                && x.BankCredit == (bse.Amount >= 0 ? bse.Amount : null)
                                                && x.CompanyId == request.CompanyId
                                                && x.BankId == request.BankId);

                // An entry matched by two or more rows is flagged deleted, and one matched by
                // fewer than two is restored. For example, two matching rows set Deleted true. The
                // range query below re-reads Deleted from the database, so these updates take
                // effect there.
                if(bankReconciliations.Count() > 1 && bse.Deleted == false)
                    Db.UpdateOnly(new BankStatementImportEntry{Deleted = true}, x => x.Deleted, x => x.Id == bse.Id);
                else if(bankReconciliations.Count() < 2 && bse.Deleted == true)
                    Db.UpdateOnly(new BankStatementImportEntry{Deleted = false}, x => x.Deleted, x => x.Id == bse.Id);
            }

            // The Id range passed on comes from the first and last entries in the loaded list, and
            // only when the list is not empty.
            if(bankStatementImportEntries.Any())
            {
                var startId = bankStatementImportEntries.First().Id.Value;
                var endId = bankStatementImportEntries.Last().Id.Value;
                this.Delete(new BankReconciliationDeleteEntryRequest{MinId = startId, MaxId = endId});
            }

            // Reloads the non-deleted entries in the range, ordered by Id. Each is left-joined to
            // a reconciliation row with the same text, date, company and bank, whose debit equals
            // a negative amount's magnitude or whose credit equals a non-negative amount. The Id
            // order drives the running balance below.
            var bankStatementImportAL = Db.From<BankStatementImportEntry>()
                                            .Join<BankStatementImportEntry, BankStatementImport>((entry, import) => entry.ImportId == import.Id)
                                            .LeftJoin<BankStatementImportEntry, BankReconciliation>((bken, abr) => bken.Text == abr.BankText 
                                                                                                                    && bken.TransactionDate == abr.BankDate 
                                                                                                                    && bken.CompanyId == abr.CompanyId
                                                                                                                    && bken.BankId == abr.BankId
                                                                                                                    && ((bken.Amount < 0 && bken.Amount * -1 == abr.BankDebit) || (bken.Amount >= 0 && bken.Amount == abr.BankCredit))
                                                                                                                    )
                                            .OrderBy(x => x.Id)
                                            .Where(x => x.Id >= request.StartId && x.Id <= request.EndId && x.Deleted == false)
                                            .Select<BankStatementImportEntry, BankReconciliation>();

            foreach(var x in bankStatementImportAL)
            {
                // An entry without a reconciliation amount contributes 0 to the balance.
                if(x.ReconcileAmount == null)
                    x.AmountOnState = 0;
                else
                    x.AmountOnState = x.ReconcileAmount;
            }

            // Grouping keeps the Id order, so Last picks each import's highest-Id entry. That
            // entry absorbs the gap to the import's BalanceEnd.
            var bankStatementDefaultBalanceEntriesAL = bankStatementImportAL.GroupBy(x => x.ImportId).Select(x => x.Last());

            var statementDAO = new BankStatementDataAccess(Db);
            var ABRImportDataRecorsToUpdate = new List<ABRImportData>();

            // The total runs across every import in the range and is never reset between imports.
            decimal TotalBalance = 0;
            foreach(var importAL in bankStatementImportAL)
            {
                // Records a snapshot for each entry. Reconciled is true only when a reconciliation
                // amount was joined.
                ABRImportDataRecorsToUpdate.Add(new ABRImportData{
                    StatementImportId = importAL.ImportId.Value,
                    EntryId = importAL.Id.Value,
                    TransactionDate = importAL.TransactionDate.Value,
                    AmountOnState = importAL.AmountOnState.Value,
                    Reconciled = importAL.ReconcileAmount != null
                });
                
                //the stored value will start from beginning.
                using(var entryUpdate = new BankStatementImportEntry.RunAutoMLEntryUpdate(importAL.Id.Value))
                {
                    // For an import's last entry the amount is swapped for the difference to
                    // BalanceEnd. With a running total of 900, an entry of 50 and a BalanceEnd of
                    // 1000, the difference is 100, the entry becomes 100 and the total becomes
                    // 1000. A null BalanceEnd makes difference.Value throw.
                    TotalBalance += importAL.AmountOnState.Value;
                    if(bankStatementDefaultBalanceEntriesAL.Any(x => x.Id == importAL.Id))
                    {
                        var bportEnd = Db.SingleById<BankStatementImport>(importAL.ImportId.Value).BalanceEnd;
                        TotalBalance -= importAL.AmountOnState.Value;
                        var difference = bportEnd - TotalBalance;
                        entryUpdate.Amount = difference;
                        TotalBalance += difference.Value;
                        entryUpdate.Update();

                        statementDAO.UpdateBalance(importAL.TransactionDate.Value, request.CompanyId, request.BankId, TotalBalance, bportEnd, importAL.ImportId.Value);
                        // The last entry's snapshot reports the import's BalanceEnd instead of its
                        // own amount.
                        ABRImportDataRecorsToUpdate.Last().AmountOnState = bportEnd.Value;
                    }
                    else
                    {

                        // Other entries store the running total reached after adding their own
                        // amount.
                        entryUpdate.BalanceAddAmount = TotalBalance;
                        entryUpdate.Update();
                        statementDAO.UpdateBalance(importAL.TransactionDate.Value, request.CompanyId, request.BankId, TotalBalance, null, importAL.ImportId.Value);
                    }
                }

                
            }

            // For each header present in the range, credits add and debits subtract. Credit 200
            // and debit 50 give 150, and the stored BalanceEndAmount is updated only when it
            // differs.
            foreach(var reconcileHeadAmount in bankStatementImportAL.Where(x => x.Amount != null && x.BankReconcileHeaderId != null).GroupBy(x => x.BankReconcileHeaderId))
            {
                var sum = reconcileHeadAmount.Sum(x => x.BankDebit == null ? x.BankCredit : x.BankDebit * -1);
                var bankReconHead = Db.SingleById<BankReconcileHeader>(reconcileHeadAmount.First().BankReconcileHeaderId);

                if(bankReconHead.BalanceEndAmount != sum)
                    Db.UpdateOnly(new BankReconcileHeader{BalanceEndAmount = sum}, x => x.BalanceEndAmount, x => x.Id == bankReconHead.Id);
            }

            // The op value "abr" tells listeners this notice came from the balance recompute
            // rather than an insert.
            SendToChannel("BankReconciliationHeaderUpdated", new {request.CompanyId, op = "abr"});
            
            // The snapshots are handed back through the request object.
            request.ABRImportReconcileData = ABRImportDataRecorsToUpdate;
        }
    }

    /// <summary>
    /// Plain carrier pairing a decimal difference with an entry Id and its ImportId.
    /// </summary>
    public class EntryDif 
    {
        public decimal Dif { get; set; }
        public int Id { get; set; }

        public int ImportId { get; set; }
    }
}
