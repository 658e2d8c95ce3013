/*
 * Validation helpers for bank records, which the error messages call holding accounts: checking a
 * bank-to-finance-account link, detecting whether anything still references a bank, and guarding a
 * reconciliation date. Each check queries the service's shared Db connection through
 * ServiceStackHacks.ExistsAsync. A failed check throws either WorkBookMessageException carrying a
 * MessageEnum code or WorkBookServerException with literal text. Only the dependency check returns
 * a value.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class BankService : WorkBookService
{
	/// <summary>
	/// Checks run in a fixed order: the bank exists, the account exists, both belong to the same
	/// company, the account type is 1, and finally the account is not already reconciled by another
	/// bank. The first failure throws, so later checks never run.
	/// </summary>
	private async Task ValidateBankLinkAccounts(int bankId, int accountId, bool active, bool useReconciliation)
	{
		Bank bank = await Get(new BankRequest { Id = bankId });
		if (bank == null)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.BankNotFound), MessageEnum.BankNotFound);
		}

		FinanceAccount financeAccount = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest { Id = accountId }, "GET", null);
		if (financeAccount == null)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountNotFound), MessageEnum.FinanceAccountNotFound);
		}

		if (financeAccount.CompanyId != bank.CompanyId)
		{
			throw new WorkBookServerException("Finance account belongs to a different company than the holding account");
		}

		if (financeAccount.AccountType != 1)
		{
			throw new WorkBookServerException("Finance account type is invalid for use on holding accounts. Only balance (account type 1) is allowed");
		}

		// Excluding bankId lets a bank be saved again with its own account unchanged. For example,
		// bank 5 on account 40 passes, but it fails if active bank 7 already reconciles account
		// 40.
		var query = Db.From<Bank>().Where(x => x.Id != bankId && x.AccountId == accountId && x.Active == true && x.UseReconsiliation == true);
		// The query runs only when both flags are true, because && short-circuits. An inactive or
		// non-reconciling bank may share an account.
		if (active && useReconciliation && await ServiceStackHacks.ExistsAsync(Db, query))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.BankAccountAlreadyUsedForReconciliation), MessageEnum.BankAccountAlreadyUsedForReconciliation);
		}
	}

	/// <summary>
	/// Returns true as soon as one table references the bank, because || short-circuits. The last
	/// two lookups match journal entries that carry the bank id as account or offset account with
	/// entry type 3.
	/// </summary>
	private async Task<bool> HasBankDependencies(int bankId)
	{
		return await CreateTransactionAsync<bool>(async () =>
			await ServiceStackHacks.ExistsAsync(Db, Db.From<FinancialPartner>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<PayMode>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournalHeader>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<PaymentModeCreditorCompany>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<ABRBankReconcileRule>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<ABRBankStatementImport>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<BankReconciliation>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<BankReconciliationHeader>().Where(x => x.BankId == bankId))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournalEntry>().Where(x => x.AccountId == bankId && x.EntryType == 3))
			|| await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournalEntry>().Where(x => x.OffsetAccountId == bankId && x.OffsetEntryType == 3)));
	}

	/// <summary>
	/// A null date becomes the current UTC time before the range check.
	/// </summary>
	private async Task ValidateBankReconcileFromDate(int bankId, DateTime? currentDate)
	{
		SqlParametersValidator.ValidateDateTime((currentDate, "currentDate"));
		if (!currentDate.HasValue)
		{
			currentDate = DateTime.UtcNow;
		}

		// The window from 12 hours behind to 14 hours ahead of UTC covers local clocks across
		// time-zone offsets. At 10:00 UTC, any value from 22:00 the previous day to 00:00 the next
		// day passes.
		if (currentDate > DateTime.UtcNow.AddHours(14d) || currentDate < DateTime.UtcNow.AddHours(-12d))
		{
			throw new WorkBookServerException("currentDate value is not allowed. It must be current local time.");
		}

		// Only the date part is compared, so an unassigned ABR reconciliation on the same day is
		// allowed and one on any later day is rejected.
		var query = Db.From<BankReconciliation>().Where(x => x.BankId == bankId && x.BankReconcileHeaderId == null && x.ABR == true && x.BankDate > currentDate.Value.Date);
		if (await ServiceStackHacks.ExistsAsync(Db, query))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.BankReconciliationExistsAfterDate), MessageEnum.BankReconciliationExistsAfterDate);
		}
	}
}
