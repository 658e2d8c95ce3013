/*
 * Handles bank reconciliation work for a company's finance data: closing a reconciliation period
 * under a header, recomputing running balances on imported bank statement rows, creating a bank,
 * and journalizing one imported statement row. Each handler checks the caller's finance access for
 * the company before changing data. Multi-row writes run inside CreateTransactionAsync. Handlers
 * that return an entity reload it through a single-id read or the Get(BankRequest) handler rather
 * than returning the request object.
 */
using Azure;
using Fenbenix.Integration.DocumentConsumer.ServiceModel.Requests;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.FinanceAdministration.BusinessModel.General;
using WorkBook.FinanceAdministration.BusinessModel.General.FinanceJournal;
using WorkBook.FinanceAdministration.BusinessModel.General.FinanceJournal.Pagero;
using WorkBook.FinanceAdministration.Logic.CurrencyConverter;
using WorkBook.FinanceAdministration.Logic.General;
using WorkBook.FinanceAdministration.Logic.Money;
using WorkBook.Integration.Pagero.BusinessModel.DTO;
using WorkBook.Integration.Pagero.Logic.Invoices;
using WorkBook.Integration.Skat.BusinessModel.DTO.DanBank;
using WorkBook.Integration.Skat.BusinessModel.DTO.DanBank.SendeFormular;
using WorkBook.Module.FinanceAdministration.Logic.ImportReader;
using WorkBook.RestEngine;
using WorkBook.Report.Logic.Csv;
using WorkBook.Report.Logic.ListCompiler;
using WorkBook.Report.Logic.Sql;
using WorkBook.Report.ServiceModel.FinanceAdministration.BankReconciliation;
using WorkBook.Report.ServiceModel.FinanceAdministration.BankReconciliation.Request;
using WorkBook.Settings.Logic.Setting;
using WorkBook.Shared;
using WorkBook.Shared.Companies;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Queries.FinanceAdministration.Banks;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using FinanceAdministrationSetting = WorkBook.Shared.Constants.FinanceAdministrationSetting;
using Process = WorkBook.Shared.Constants.Process;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class BankService : WorkBookService
{

		[EnforceAccessFilter(CompanyEmployeeAccess.FinanceAdministratorAccess |
								CompanyEmployeeAccess.EconomyAccess)]
		public async Task<bool> Post(BankReconciliationHeaderAddRequest request)
		{
				// Access is checked before any validation, so a caller without finance rights gets
				// no feedback on the request's fields.
				await CheckAccessToFinance(request.CompanyId);

				SqlParametersValidator.ValidateDateTime((request.UntilDate, nameof(request.UntilDate)));

				// A missing UntilDate is rejected here because both the amount query below and the
				// header update depend on it.
				if (request.UntilDate == null)
				{
						throw new WorkBookServerException("UntilDate is required");
				}
				// When no Amount is supplied it is derived from this bank's reconciliation rows
				// posted on or before UntilDate that are flagged ABR or already attached to a
				// header; rows of 100 and -30 give an Amount of 70.
				if (request.Amount == null)
				{
						var bankReconcilationTransactions = await this.Db.SelectAsync(this.Db.From<BankReconciliation>()
								.Where(x => x.PostDate <= request.UntilDate &&
												x.BankId == request.BankId &&
												(x.ABR == true || x.BankReconcileHeaderId != null)));

						request.Amount = bankReconcilationTransactions.Sum(x => x.Amount);
				}

				// The header update runs in one transaction, so a failure inside Execute leaves no
				// partial changes.
				await CreateTransactionAsync(() => new ComboBankTransactionUpdate(this.Db).Execute(request));

				return true;
		}

		[EnforceAccessFilter(CompanyEmployeeAccess.FinanceAdministratorAccess |
				CompanyEmployeeAccess.EconomyAccess)]
		public async Task<ABRBankStatementImport> Put(ABRBankStatementImportUpdateBalanceRequest request)
		{
				var statementImport = await this.Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
				if (statementImport != null)
				{
						// The company used for the access check comes from the stored import, not
						// from the request.
						await CheckAccessToFinance(statementImport.CompanyId);
				}

				// Rows are ordered by transaction date, and same-date rows by descending Id; the
				// running balance below follows exactly this order.
				var importDataRowsToUpdate = (await this.Db.SelectAsync(this.Db.From<ABRImportData>().
								Where(x => x.ABRBankStatementImportId == request.Id)))
								.OrderBy(x => x.TransactionDate)
								.ThenByDescending(x => x.Id).ToList();

				// Starting balance 1000 with row amounts 200, null and -50 gives balances 1200,
				// 1200 and 1150, because a null amount counts as zero.
				var totalBalance = request.BankStatementStartingBalance;

				for (int i = 0; i < importDataRowsToUpdate.Count; i++)
				{
						totalBalance = totalBalance + (importDataRowsToUpdate[i].Amount ?? 0);
						importDataRowsToUpdate[i].BalanceAmount = totalBalance;
				}
				// All recomputed rows are written in one transaction using synchronous updates, so
				// the lambda just returns a completed task.
				await CreateTransactionAsync(() =>
				{
						foreach (var item in importDataRowsToUpdate)
						{
								this.Db.Update(item);
						}
						return Task.CompletedTask;
				});

				// The import header is read again after the row updates and returned to the
				// caller.
				var result = await this.Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
				return result;
		}

		[EnforceAccessFilter(CompanyEmployeeAccess.FinanceAdministratorAccess |
				CompanyEmployeeAccess.EconomyAccess)]
		public async Task<Bank> Post(Bank request)
		{
				await this.CheckAccess(request.CompanyId, CompanyEmployeeAccess.FinanceAdministratorAccess |
								CompanyEmployeeAccess.EconomyAccess);

				// A title that is null, empty or whitespace is rejected with the localized
				// Bank_Should_Have_Title message.
				if (string.IsNullOrWhiteSpace(request.Title))
				{
						throw new WorkBookMessageException(this.GetMessage(MessageEnum.Bank_Should_Have_Title), MessageEnum.Bank_Should_Have_Title);
				}

				int? bankid = null;
				// The new id is captured from inside the transaction lambda and read with .Value
				// after the transaction has completed.
				await this.CreateTransactionAsync(async () =>
				{
						bankid = await new BankTransactionCreateMinimalInfo(this).Execute(request);
				});

				// The bank is reloaded through the Get handler, and BankUpdated is sent to the
				// channel only when that lookup returns a bank.
				var result = await Get(new BankRequest() { Id = bankid.Value });
				if (result != null)
				{
						SendToChannel(new BankUpdated(result));
				}

				return result;
		}


		[EnforceAccessFilter(CompanyEmployeeAccess.FinanceAdministratorAccess |
				CompanyEmployeeAccess.EconomyAccess)]
		public async Task<FinancePosting> Post(BankReconciliationImportJournalizeSingleEntry request)
		{
				var abrBankStatementImport = await Db.SingleByIdAsync<ABRBankStatementImport>(request.Id);
				await CheckAccessToFinance(abrBankStatementImport.CompanyId);
				var abrImportData = await Db.SingleByIdAsync<ABRImportData>(request.ABRImportDataId);
				// The import row must belong to the statement import named in the request,
				// otherwise nothing is journalized.
				if (abrImportData.ABRBankStatementImportId != request.Id)
				{
						throw new WorkBookServerException("Import data does not belong to the bank statement import");
				}
				var isUpdated = await new BankAdministrator(Db)
						.UpdateBalancePositiveNegative(request.ABRImportDataId, request.Id);
				// The bank comes from the import row's BankId and supplies the posting details for
				// the conversion.
				var bank = await Get(new BankRequest { Id = abrImportData.BankId.Value });
				var financeJournalEntries = await new ImportDataToFinanceEntryConverter(this.Db)
						.Convert(bank, abrBankStatementImport.CompanyId, abrBankStatementImport, abrImportData);

				var financePosting = await PostFinanceJournal(financeJournalEntries);
				// Only when a posting is created is the row linked to it; UpdateOnlyAsync writes
				// just the header id and post number columns.
				if (financePosting != null)
				{
						abrImportData.BankReconcileHeaderId = financePosting.Id;
						abrImportData.BankReconcileHeaderBlankPageNumber = financePosting.PostNumber;
						await Db.UpdateOnlyAsync(abrImportData, new (string, object)[] {
										("BankReconcileHeaderId", financePosting.Id),
										("BankReconcileHeaderBlankPageNumber",financePosting.PostNumber)
						});
				}
				return financePosting;


		}

}
