/*
 * Turns one imported bank statement line into a finalized journal entry and returns that entry's
 * posting on the bank's ledger account. It loads the owning import and the line, rejects lines
 * without a transaction date or with a check number, and runs a bank access request. It then
 * creates and finalizes the entry in one transaction callback before querying the posting.
 */
#nullable enable

using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class BankService : WorkBookService
{
	[WorkBookOpenApiIgnore]
	public async Task<FinancePosting?> Any(BankReconciliationImportJournalizeSingleEntry request)
	{
		// The join limits the result to the import that owns the requested line.
		var bankStatementImport = await this.Db.From<ABRBankStatementImport>()
			.Join<ABRImportData>((asi, ard) => asi.Id == ard.ABRBankStatementImportId)
			.Where<ABRImportData>(x => x.Id == request.ABRImportDataId)
			.SingleAsync();
		if (bankStatementImport == null)
		{
			throw new WorkBookServerException("Import file statement could not be found.");
		}

		var bankReconciliationImportEntry = await this.Db.SingleByIdAsync<ABRImportData>(request.ABRImportDataId);
		if (bankReconciliationImportEntry == null)
		{
			throw new WorkBookServerException("Bank reconciliation import entry could not be found.");
		}

		if (bankReconciliationImportEntry.TransactionDate == null)
		{
			throw new WorkBookServerException("Bank date must be filled to generate and finalize journal entry for the selected bank transaction");
		}

		// Lines carrying a check number get a message exception rather than a server exception.
		if (!bankReconciliationImportEntry.CheckNumber.IsNullOrEmpty())
		{
			throw new WorkBookMessageException(
				GetMessage(MessageEnum.AchievingJournalEntryTransactionsWithACheckNumberIsNotSupported),
				MessageEnum.AchievingJournalEntryTransactionsWithACheckNumberIsNotSupported);
		}

		// The result is discarded, and the call comes before any journal entry is created.
		await Get(new BankAccessRequest
		{
			BankId = bankStatementImport.BankId!.Value,
			CompanyId = bankStatementImport.CompanyId!.Value,
		});

		var bank = await this.Db.SingleByIdAsync<Bank>(bankStatementImport.BankId!.Value);

		this._connectionReuser.ReuseConnection();

		var newJournalEntry = await this.CreateTransactionAsync(async () =>
		{
			// The second value returned by creation is ignored.
			var (journalEntry, _) = await this._financeAdministration.CreateJournalEntryFromBankReconciliationAsync(
				bankReconciliationImportEntry,
				bankStatementImport,
				bank!,
				this.Session.AuthenticatedUser());

			// Accrual finalization runs after creation, inside the same callback.
			await this._financeAdministration.FinalizeAccrualPhaseAsync(journalEntry);

			return journalEntry;
		});

		// Of the new entry's postings, only the one on the bank's account is selected, and the
		// return type allows null.
		return await this.Db.SingleAsync(this.Db.From<FinancePosting>()
			.Where(x => x.JournEntryId == newJournalEntry!.Id
				&& x.FinanceAccountId == bank!.AccountId));
	}
}
