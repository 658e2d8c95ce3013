/*
 * Bank reconciliation endpoints, each guarded by a role or company access check before it touches
 * data. One turns a single imported bank statement line into a posted two-sided journal entry, one
 * recomputes running balances over an import's lines and its opening and closing totals, one
 * deletes an import through a stored procedure, and two add reconciliation headers. The header
 * endpoints use a combined transaction update and a stored procedure that has an output parameter
 * for the new header id. Every write except that last stored procedure runs inside
 * CreateTransactionAsync, so each endpoint's changes commit or fail together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.StorageProvider;
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
// using Integration.Help; (namespace held by no part)
using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Settings.DataAccess;
// using WorkBook.Settings.Logic.V2; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Mapper; (namespace held by no part)
// using WorkBook.FinanceAdministration.Support.Bank; (namespace held by no part)
using ServiceStack.Text;
using ServiceStack.Web;
using System.Security.Cryptography;
using System.Data;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.FinanceAdministration.Support.ElectronicInvoice; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class BankService : WorkBookService
    {



        /// <summary>
        /// Journalizes one imported bank line. It validates the line and its import, checks bank
        /// access, then creates, posts and returns the posting that the new entry made on the
        /// bank's own account.
        /// </summary>
        [RequiredRole("2")]
        public async Task<FinancePosting> Put(BankReconciliationImportJournalizeSingleEntry request)
        {
            // Joining the lines to their import and filtering on the requested line finds the
            // import that owns it; an unknown line id yields no row.
            var financeStatementImportQuery = Db.From<ABRBankStatementImport>()
                .Join<ABRImportData>((asi, ard) => asi.Id == ard.ABRBankStatementImportId).Where<ABRImportData>(x => x.Id == request.ABRImportDataId);

            ABRBankStatementImport? bankStatementImport = await Db.SingleAsync(financeStatementImportQuery);
            if (bankStatementImport == null)
                throw new WorkBookServerException("Import file statement could not be found.");

            // The join yields only the import record, so the line itself is read again by id to
            // get its date, amount and check number.
            ABRImportData? bankReconciliationImportEntry = await Db.SingleByIdAsync<ABRImportData>(request.ABRImportDataId);

            if (bankReconciliationImportEntry == null)
                throw new WorkBookServerException("Bank reconciliation import entry could not be found.");

            // The entry's PostDate is taken from TransactionDate.Value below, so a line without a
            // date cannot be posted.
            if (!bankReconciliationImportEntry.TransactionDate.HasValue)
                throw new WorkBookServerException("Bank date must be filled to generate and finalize journal entry for the selected bank transaction");

            // Any line carrying a check number is refused with the TransactionDeleted message, so
            // only lines with an empty check number are journalized.
            if (!bankReconciliationImportEntry.CheckNumber.IsNullOrEmpty())
                throw new WorkBookMessageException(GetMessage(MessageEnum.TransactionDeleted), MessageEnum.TransactionDeleted);

            // check access to the bank
            await Get(new BankAccessRequest() { BankId = bankStatementImport.BankId.Value, CompanyId = bankStatementImport.CompanyId.Value });

            // load bank
            Bank bank = await Db.SingleByIdAsync<Bank>(bankStatementImport.BankId.Value);

            _connectionReuser.ReuseConnection();

            // Journal creation, entry, dimensions and posting share one transaction. The entry
            // returned here supplies the Id used to look up the resulting bank posting after
            // commit.
            FinanceJournalEntry newJournalEntry = await CreateTransactionAsync(async () =>
           {
               // - load journal type bank reconciliation number from company
               var company = await ResolveAsync<Company>(new CompanyRequest() { Id = bankStatementImport.CompanyId.Value });
               if (company == null) throw new WorkBookServerException("Company of bank import statement is invalid");
               // This is checked before any journal is created, so a missing setting leaves
               // nothing behind.
               if (!company.JournalTypeIDBankReconciliation.HasValue) throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceMustSetJournalTypeForBankReconciliationInSettings), MessageEnum.FinanceMustSetJournalTypeForBankReconciliationInSettings);

               // - get voucher number
               var voucherNumber = await ResolveAsync<string>(new FinanceJournalVoucherNumberRequest()
               {
                   CompanyId = company.Id,
                   FinanceJournalHeaderId = company.JournalTypeIDBankReconciliation
               });


               // - new journal
               FinanceJournal journal = await RunInProcessAsync(async () =>
               {
                   // The journal is opened under the company's bank reconciliation journal type
                   // and marked with the Bank source.
                   var journalPutRequest = new FinanceJournalPutInternalRequest()
                   {
                       HeaderId = company.JournalTypeIDBankReconciliation.Value,
                       CompanyId = bankStatementImport.CompanyId.Value,
                       AllowAutomaticHeader = true,
                       SourceType = (int)FinanceJournalSource.Bank
                   };
                   return await ResolveAsync<FinanceJournal>(journalPutRequest, "PUT");
               });


               // - new journal entry with the amount as a debit
               FinanceJournalEntry journalEntry = await RunInProcessAsync(async () =>
               {
                   // The imported amount is negated. A line of -250 gives AmountCurrency 250,
                   // debited to the requested account with the bank id as credit offset, while a
                   // deposit of +100 gives -100.
                   var financeJournalEntryPutInternalRequest = new FinanceJournalEntryPutInternalRequest()
                   {
                       Id = journal.Id,
                       NewFinanceJournalEntry = new FinanceJournalEntry()
                       {
                           JournalNumber = journal.JournalNumber,
                           CompanyId = journal.CompanyId,
                           EntryType = (int)FinanceJournalEntryType.Debit,
                           AccountId = request.AccountId,
                           OffsetEntryType = (int)FinanceJournalEntryType.Credit,
                           AmountCurrency = (Decimal?)bankReconciliationImportEntry.Amount * -1,
                           OffsetAccountId = bankStatementImport.BankId,
                           PostDate = bankReconciliationImportEntry.TransactionDate.Value,
                           VoucherNumber = voucherNumber, // will be overwritten on finance journal posting
                           PostText = request.Text
                       },
                       AllowAutomaticHeader = true,
                       SkipJournalTypeCheck = true // non-default as yet no registered account, the bank reconciliation journal type
                   };


                   // Entry creation runs in process after the journal exists, because it needs the
                   // journal's Id, number and company.
                   return await ResolveAsync<FinanceJournalEntry>(financeJournalEntryPutInternalRequest, "PUT");
               });

               // Dimensions are written only when at least one is given. Each key/value pair
               // becomes a number/value on the entry's posting dimension record.
               if (request.Dimensions != null && request.Dimensions.Any())
               {
                   await ResolveAsync(new DimensionValue
                   {
                       Id = journalEntry.Id,
                       Key = DimensionReferenceKey.FinanceJournalEntryPosting,
                       Data = request.Dimensions.Map(x => new DimensionValueData() { Number = x.Key, Value = x.Value })
                   }, "POST");
               }

               // - post new journal and entry
               await ResolveAsync<FinanceJournal>(new FinanceJournalPostRequest() { Id = journal.Id }, "POST");

               return journalEntry;
           });

            // - return values to client
            return await Db.SingleAsync(Db.From<Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinancePosting>()
                .Where(x => x.JournEntryId == newJournalEntry.Id && x.FinanceAccountId == bank.AccountId));
        }


        /// <summary>
        /// Recomputes each line's running balance from a new starting balance and stores the
        /// resulting ending balance on the import.
        /// </summary>
        [RequiredRole("2")]
        public async Task<ABRBankStatementImport> Post(ABRBankStatementImportUpdateBalanceRequest request)
        {
            // Finance access to the import's company, as the imports list checks it.
            var statementImport = await Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
            // Access is checked only when the import exists. For an unknown id no lines are found,
            // the ending balance equals the starting balance, the updates match no rows and the
            // result is null.
            if (statementImport != null)
                await CheckAccessToFinance(statementImport.CompanyId, true);

            // We get the transaction list
            List<ABRImportData> ABRImportDataRecorsToUpdate = await Db.SelectAsync(Db.From<ABRImportData>().Where(x => x.ABRBankStatementImportId == request.Id));
            // Lines are ordered by transaction date, and within one date by descending Id, so the
            // running balance follows that order.
            ABRImportDataRecorsToUpdate = ABRImportDataRecorsToUpdate.OrderBy(x => x.TransactionDate).ThenByDescending(x => x.Id).ToList();

            // Starting at 1000 with amounts +200 and -50, the balances become 1200 then 1150, and
            // 1150 is stored as the ending balance.
            Decimal TotalBalance = request.BankStatementStartingBalance;
            for (int i = 0; i < ABRImportDataRecorsToUpdate.Count; i++)
            {
                // A line with no amount adds zero but still receives the current balance.
                TotalBalance = TotalBalance + ABRImportDataRecorsToUpdate[i].Amount.GetValueOrDefault();
                ABRImportDataRecorsToUpdate[i].BalanceAmount = TotalBalance;
            }

            await CreateTransactionAsync(async () =>
            {
                foreach (ABRImportData item in ABRImportDataRecorsToUpdate)
                {
                    // Only the BalanceAmount column is written, matched by Id, so the line's other
                    // fields are left untouched.
                    await Db.UpdateOnlyFieldsAsync(new ABRImportData()
                    {
                        BalanceAmount = item.BalanceAmount
                    }, x => new { x.BalanceAmount }, x => x.Id == item.Id);
                }
                // We also need to update the Master
                await Db.UpdateOnlyFieldsAsync(new ABRBankStatementImport()
                {
                    BankStatementStartingBalance = request.BankStatementStartingBalance,
                    BankStatementEndingBalance = TotalBalance
                }, x => new { x.BankStatementStartingBalance, x.BankStatementEndingBalance }, x => x.Id == request.Id);
            });
            // The import is read back after the transaction so the caller sees the balances as
            // stored.
            ABRBankStatementImport Result = await Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
            
            return Result;
        }

        /// <summary>
        /// Deletes an import through a stored procedure. What the procedure removes is decided in
        /// the database.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(ABRBankStatementImportDeleteRequest request)
        {
            // Ids of zero or below are rejected before any lookup.
            if (request.Id <= 0)
                throw new WorkBookServerException("Could not delete ABR import statement.");

            // Finance access to the import's company, as the imports list checks it.
            var statementImport = await Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
            // Access is checked only when the import exists; otherwise the procedure still runs
            // with the given id.
            if (statementImport != null)
                await CheckAccessToFinance(statementImport.CompanyId, true);

            await CreateTransactionAsync(async () =>
            {
                // Usage of Stored Procedures
                 using (var cmd = Db.CreateCommand()) {
                    // The id is appended to the EXEC text and the procedure runs inside the
                    // transaction.
                    cmd.CommandText = "EXEC sp_DeleteABRStatementImport " + request.Id;
                    cmd.ExecuteNonQuery();
                }
            });
            // True is returned once the procedure has run, whatever it affected.
            return true;
        }

        /// <summary>
        /// Adds a bank reconciliation header up to a date. When no amount is given, it derives one
        /// from the bank's reconciled transactions.
        /// </summary>
        public async Task<bool> Post(BankReconciliationHeaderAddRequest request)
        {
                // The company access the other version's EnforceAccessFilter attribute named (declared by no part),
                // checked in the body as the part's built handlers check company access.
                await this.CheckAccess(request.CompanyId, CompanyEmployeeAccess.FinanceAdministratorAccess |
                                CompanyEmployeeAccess.EconomyAccess);
                // Both the employee access flags and general finance access must pass before any
                // validation.
                await CheckAccessToFinance(request.CompanyId);

                // The date is validated for SQL use before the null check below.
                SqlParametersValidator.ValidateDateTime((request.UntilDate, nameof(request.UntilDate)));

                if (request.UntilDate == null)
                {
                        throw new WorkBookServerException("UntilDate is required");
                }
                if (request.Amount == null)
                {
                        // The derived amount covers the bank's transactions posted on or before
                        // UntilDate that are either ABR lines or already assigned to a header.
                        // Matches of 40 and -15 give 25, and none gives 0.
                        var bankReconcilationTransactions = await this.Db.SelectAsync(this.Db.From<BankReconciliation>()
                                .Where(x => x.PostDate <= request.UntilDate &&
                                                x.BankId == request.BankId &&
                                                (x.ABR == true || x.BankReconcileHeaderId != null)));

                        request.Amount = bankReconcilationTransactions.Sum(x => x.Amount);
                }

                // The header and its transaction updates are written by ComboBankTransactionUpdate
                // with the session user, inside one transaction.
                await CreateTransactionAsync(() => new ComboBankTransactionUpdate(this.Db, UserSession.UserId).Execute(request));

                return true;
        }

        /// <summary>
        /// Adds an ABR reconciliation header through the ABRBankReconciliationHdrAdd procedure and
        /// then notifies listeners on a channel.
        /// </summary>
        public async Task Post(ABRBankReconciliationHeaderAddRequest request)
        {
                // The permission the other version's Authorize(ApplicationPermission.FinansBankafstemningHeader) named (declared
                // by no part), checked in the body as the bank reconciliation header add above checks it.
                await this.CheckAccess(request.CompanyId, CompanyEmployeeAccess.FinanceAdministratorAccess |
                                CompanyEmployeeAccess.EconomyAccess);
                // Both checks run before the procedure, so a refused caller causes no database
                // change.
                await CheckAccessToFinance(request.CompanyId);

                //Execute with dynamic sp need to return type
                using(var proc = Db.SqlProc("ABRBankReconciliationHdrAdd", new {UserId = UserSession.UserId, request.CompanyId , request.BankId , request.UntilDate ,request.Amount ,request.Description}))
                {

                    // The procedure is expected to report the new header id through this Int32
                    // output parameter.
                    var returnValue = proc.AddParam("BankReconcileHdrId", direction:System.Data.ParameterDirection.Output, dbType:System.Data.DbType.Int32);

                    await proc.ExecuteNonQueryAsync();

                    // The message carries the output parameter object itself together with the
                    // company id, and is sent only after the procedure completes.
                    SendToChannel("BankReconciliationHeaderUpdated", new {returnValue, request.CompanyId});
                }
        }



    }
}
