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
using WorkBook.Shared.ServiceModel.Requests.Common;
using ServiceStack;
using ServiceStack.OrmLite;
using Integration.Help;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic.V2;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Pagero.Logic.Mapper;
using WorkBook.FinanceAdministration.Support.Bank;
using ServiceStack.Text;
using ServiceStack.Web;
using System.Security.Cryptography;
using System.Data;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Support.ElectronicInvoice;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class BankService : WorkBookService
    {



        [RequiredRole("2")]
        public async Task<FinancePosting> Put(BankReconciliationImportJournalizeSingleEntry request)
        {
            var financeStatementImportQuery = Db.From<ABRBankStatementImport>()
                .Join<ABRImportData>((asi, ard) => asi.Id == ard.ABRBankStatementImportId).Where<ABRImportData>(x => x.Id == request.ABRImportDataId);

            ABRBankStatementImport? bankStatementImport = await Db.SingleAsync(financeStatementImportQuery);
            if (bankStatementImport == null)
                throw new WorkBookServerException("Import file statement could not be found.");

            ABRImportData? bankReconciliationImportEntry = await Db.SingleByIdAsync<ABRImportData>(request.ABRImportDataId);

            if (bankReconciliationImportEntry == null)
                throw new WorkBookServerException("Bank reconciliation import entry could not be found.");

            if (!bankReconciliationImportEntry.TransactionDate.HasValue)
                throw new WorkBookServerException("Bank date must be filled to generate and finalize journal entry for the selected bank transaction");

            if (!bankReconciliationImportEntry.CheckNumber.IsNullOrEmpty())
                throw new WorkBookMessageException(GetMessage(MessageEnum.TransactionDeleted), MessageEnum.TransactionDeleted);

            // check access to the bank
            await Get(new BankAccessRequest() { BankId = bankStatementImport.BankId.Value, CompanyId = bankStatementImport.CompanyId.Value });

            // load bank
            Bank bank = await Db.SingleByIdAsync<Bank>(bankStatementImport.BankId.Value);

            _connectionReuser.ReuseConnection();

            FinanceJournalEntry newJournalEntry = await CreateTransactionAsync(async () =>
           {
               // - load journal type bank reconciliation number from company
               var company = await ResolveAsync<Company>(new CompanyRequest() { Id = bankStatementImport.CompanyId.Value });
               if (company == null) throw new WorkBookServerException("Company of bank import statement is invalid");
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


                   return await ResolveAsync<FinanceJournalEntry>(financeJournalEntryPutInternalRequest, "PUT");
               });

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


        [RequiredRole("2")]
        public async Task<bool> Post(BankReconciliationHeaderAddRequest request)
        {

            // to activate reconciliation booking we need an account number
            // this is authorized for updating as the button (in bank general) 
            // is only available when companies have data for the general account number
            if (request.UseReconsiliation.Value)
            {
                // Bank Account
                await BankAccountAvailableCheck(request.Id.Value, request.AccountId.Value, request.Active.Value, request.UseReconsiliation.Value);
            }

            // use patch request to get fields that are actually sent
            IPatchDataObject<BankReconciliation> po = Db.PatchDataObject(request);

            // granted all went well execute the patch
            await CreateTransactionAsync(async () =>
            {
                await Db.PatchAsync(po);
                await CheckFutureReconciliations(request.Id.Value, request.FromDate);
            });

            // raise on complete event
            // - we can raise our internal event handler here because it's safe
            // - to fetch the dto because the transaction has ended

            BankReconciliation bankReconciliation = await ResolveAsync<BankReconciliation>(new BankReconciliationRequest() { BankId = (int)request.Id });
            NotifyPatchComplete(request.Id, bankReconciliation, BankService.ProcessBankReconciliationTransactionsQueue);

            // done
            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(BankReconciliationDeleteEntryRequest request)
        {
            if (request.ReconciliationId <= 0)
                throw new WorkBookServerException("Could not delete reconciliation due to an invalid reconciliation id. Please try again.");

            //check if the reconciliation is cleared
            string sqlClearedReconciliation = $@"SELECT Id FROM FADBankReconciliationClearing WHERE ReconciliationId = {request.ReconciliationId}";
            Int64 clearedId = await Db.SqlScalarAsync<Int64>(sqlClearedReconciliation);

            //cannot delete a cleared reconciliation
            if (clearedId > 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceCannotDeleteClearedReconciliation), MessageEnum.FinanceCannotDeleteClearedReconciliation);

            //find parent or child references.
            string sqlFindReferences = $@"SELECT Id FROM FADBankReconciliation WHERE ParentReconciliationId = {request.ReconciliationId} OR ChildReconciliationId = {request.ReconciliationId}";
            Int64 id = await Db.SqlScalarAsync<Int64>(sqlFindReferences);

            if (id > 0)
                //raise an informative exception
                //the query funtime complexity this would require is not wortj the added robustness, therefore
                //we raise an exception instead of deleting all.
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceCannotDeleteReconciliationWithChildren));

            // query - remove link and delete namespace from dimension created
            string sqlReconciliationDimension = $@"
DELETE FROM CommonDimensionNamespace 
WHERE Id IN (
	SELECT tn.Id from FADBankReconciliation t
	JOIN CommonDimensionValue tv ON (tv.UpdatorPK = t.Id)
	JOIN CommonDimensionNamespace tn ON (tv.CommonDimensionNamespaceId = tn.Id)
	WHERE tn.DimensionReferenceKey = {(int)DimensionReferenceKey.BankReconciliation}
	AND t.Id = {request.ReconciliationId}
);";

            //this will not execute if there is a link created from the sql query above
            //query - clear the dimension value
            string sqlDimensionPosting = $@"DELETE FROM CommonDimensionValue WHERE UpdatorPK = {request.ReconciliationId}";

            //delete query
            string sqlDeleteReconciliation = $@"DELETE FROM FADBankReconciliation WHERE Id = {request.ReconciliationId}";

            await CreateTransactionAsync(async () =>
            {
                //this will throw an exception if the that is not authorized is called.
                //there is also permission checking a layer higher.
                await Db.ExecuteSqlAsync(sqlReconciliationDimension);

                await Db.ExecuteSqlAsync(sqlDimensionPosting);

                await Db.ExecuteSqlAsync(sqlDeleteReconciliation);
            });

            //done
            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ABRBankReconciliationHeaderAddRequest request)
        {
            bool dataReturn;
            await CreateTransactionAsync(async () =>
            {
                ABRBankStatementImport? fileImport = await Db.SingleByIdAsync<ABRBankStatementImport>(request.ABRFileImportId);
                if (request.ActiveReconciliation)
                {
                    fileImport.Status = (int)ABRStatusEnum.ProceedReconciliation;
                    var connectBankReconciliationTransaction = new WorkBook.FinanceAdministration.Logic.ABR.ABRManagement(Request);

                    await connectBankReconciliationTransaction.ConnectBankReconciliationTransaction(request.AccountId);
                }
                else
                {
                    fileImport.Status = (int)ABRStatusEnum.DraftReconciliation;
                }

                await Db.UpdateAsync(fileImport);
            });
            dataReturn = true;
            return dataReturn;
        }


        [RequiredRole("2")]
        public async Task<List<ABRBankStatementImport>> Get(ABRBankStatementImportsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var query = Db.From<ABRBankStatementImport>();
            query.Where(x => x.BankId == request.BankId && x.CompanyId == request.CompanyId);
            return await Db.SelectAsync(query);
        }

        [RequiredRole("2")]
        public async Task<ABRBankStatementImport> Post(ABRBankStatementImportUpdateBalanceRequest request)
        {
            // We get the transaction list
            List<ABRImportData> ABRImportDataRecorsToUpdate = await Db.SelectAsync(Db.From<ABRImportData>().Where(x => x.ABRBankStatementImportId == request.Id));
            ABRImportDataRecorsToUpdate = ABRImportDataRecorsToUpdate.OrderBy(x => x.TransactionDate).ThenByDescending(x => x.Id).ToList();

            Decimal TotalBalance = request.BankStatementStartingBalance;
            for (int i = 0; i < ABRImportDataRecorsToUpdate.Count; i++)
            {
                TotalBalance = TotalBalance + ABRImportDataRecorsToUpdate[i].Amount.GetValueOrDefault();
                ABRImportDataRecorsToUpdate[i].BalanceAmount = TotalBalance;
            }

            await CreateTransactionAsync(async () =>
            {
                foreach (ABRImportData item in ABRImportDataRecorsToUpdate)
                {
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
            ABRBankStatementImport Result = await Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
            
            return Result;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ABRBankStatementImportDeleteRequest request)
        {
            if (request.Id <= 0)
                throw new WorkBookServerException("Could not delete ABR import statement.");

            await CreateTransactionAsync(async () =>
            {
                // Usage of Stored Procedures
                 using (var cmd = Db.CreateCommand()) {
                    cmd.CommandText = "EXEC sp_DeleteABRStatementImport " + request.Id;
                    cmd.ExecuteNonQuery();
                }
            });
            return true;
        }

        public async Task<List<ElectronicInvoiceCustomVisualization>> Get(ElectronicInvoiceRequest request)
        {
            return await Db.SqlListAsync<ElectronicInvoiceCustomVisualization>(@"SELECT right(name, len(name)-18) as Id, right(name, len(name)-18) as Name from sys.procedures where left(name, 18) = 'ElectronicInvoice_'");
        }

        // validate that no other bank exists that uses the account and has both 'active' and 'use reconciliation' set to true

        // also validate that the account can be used as a ledger account, and that said account does not belong to another company

        private async Task BankAccountAvailableCheck(Int32 bankId, Int32 accountId, Boolean active, Boolean useReconciliation)
        {
            // get bank first

            Bank bank = await Get(new BankRequest() { Id = bankId });

            if (bank == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceNoBankSelected), MessageEnum.FinanceNoBankSelected);

            // verify that FADBankAccounnt.AccountId points to an account
            // verify that FADAccount.CompanyId = FADBank.CompanyId
            // verify that FADAccount.AccountType = 1 only account type allowed on a bank account, balance account type
            FinanceAccount account = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest() { Id = accountId });

            if (account == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountNotFound), MessageEnum.FinanceAccountNotFound);

            if (account.CompanyId != bank.CompanyId)
                throw new WorkBookServerException("Finance account belongs to a different company than the holding account");

            if (account.AccountType != (int)FinanceAccountType.Balance)
                throw new WorkBookServerException("Finance account type is invalid for use on holding accounts. Only balance (account type 1) is allowed");

            SqlExpression<Bank> query = Db.From<Bank>()
                .Where(x => x.Id != bankId && x.AccountId == accountId && x.Active == true && x.UseReconsiliation == true);

            // if active and useReconciliation are set, then perform the database query
            if (active && useReconciliation && await ServiceStackHacks.ExistsAsync(Db, query))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountAlreadyInUse), MessageEnum.FinanceAccountAlreadyInUse);
        }

        // This method makes a new attempt to build the reconsiliation for the specified bank
        // against bank reconciliation transactions later than the specified date or all
        // bank reconciliation transactions for the specified bank, if the specified date is null
        private async Task CheckFutureReconciliations(Int32 bankId, DateTime? currentDate)
        {
            //we always get the nuall item.
            SqlExpression<BankReconciliation> query = Db.From<BankReconciliation>()
                .Where(x => x.BankId == bankId && x.ChildReconciliationId == null && x.DataType == (int)BankReconciliationRequestDataType.Clearing);

            if (currentDate != null)
                query = query.Where(x => x.CurrentDate >= currentDate);

            // iterate transactions and for null dates, regenerate the date based on the (potentially new value of) the bank reconciliation date
            foreach (BankReconciliation x in await Db.SelectAsync(query))
            {
                if (x.CurrentDate == null)
                {
                    await Db.UpdateAsync(new BankReconciliation { CurrentDate = await GetBankReconsiliationCurrentDateAt(x.Id) }, j => j.Id == x.Id);
                }

                // we skip the last item here because it will yield CalculateBankReconciliationTransaction.NoConnectedTransaction as a result when we go back and calculate this
                // it should be calculated if we trigger a recalculation such as if the original journal entry is updated (for example, we cbange the account from a to b)
                if (x.ChildReconciliationId != null)
                {
                    await CalculateBankReconciliationTransaction(x.Id);
                }
            }
        }


    }
}
