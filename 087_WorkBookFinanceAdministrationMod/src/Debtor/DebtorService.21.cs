/*
 * Attaches residual (reminder) cost codes to receivable transactions and finalises reminder
 * eliminations, optionally booking fee transactions. Each public method first validates its input:
 * it loads the cost code or partner, calls CheckAccessToFinance, and blocks admin-only cost codes
 * for non-administrators. Only then does it read or write data through the shared Db connection
 * and the current UserSession. Finalising runs in one CreateTransactionAsync callback in a fixed
 * order: a batch elimination insert, then flagging the eliminated transactions, then the optional
 * fee bookings and the follow-up stored procedures.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ArpCore;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Budget;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Settings.Core;
using WorkBook.Shared.ServiceModel.Enumerations.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ArpCore;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Settings.Core;
using WorkBook.Utility;
using WorkBook.Utility.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

[Authenticate]
public partial class DebtorService : WorkBookService
{
	#region Debtor

	/// <summary>
	/// Checks the cost code, finance access and admin-only restriction in that order, then calls
	/// ArpEqResidualApplyCostTmp for the current user and the single transaction. It returns true
	/// whenever no exception is thrown.
	/// </summary>
	public async Task<bool> RemindersCostCodeTransaction(RemindersCostCodeTransactionRequest request)
	{
		// Get cost code
		var residualCost = await Db.SingleByIdAsync<ResidualCostCode>(request.CostId);
		if (residualCost == null) throw new WorkBookServerException("ResidualCostCode does not exist");

		// Check access to finance
		await this.CheckAccessToFinance(residualCost.CompanyId, true);

		// Check if admin only cost code and user is not an administrator
		if (residualCost.AdminOnly && this.UserSession.UserAccountType != 1)
			throw new WorkBookMessageException(GetMessage(MessageEnum.UserNotAuthorised), MessageEnum.UserNotAuthorised);

		// Create temporary residual apply cost
		using (var q = Db.SqlProc("ArpEqResidualApplyCostTmp", new { IdUser = this.UserSession.UserId, ApArTransId = request.TransactionId, ResidualCostId = request.CostId }))
		{
			await q.ExecuteNonQueryAsync();
		}
		return true;
	}

	/// <summary>
	/// Bulk variant: rejects the whole request if any selected transaction breaks the cost code's
	/// amount or percentage limits, then narrows the selection by the cost code's due-date limit.
	/// </summary>
	public async Task RemindersCostCodeTransactions(RemindersCostCodeTransactionsRequest request)
	{
		// TransactionIds is checked before any database call, so a null list fails without
		// touching the database.
		if (request.TransactionIds == null) throw new ArgumentNullException(nameof(request.TransactionIds));

		// Get cost code
		var arpEqCost = await Db.SingleByIdAsync<ResidualCostCode>(request.CostId);
		if (arpEqCost == null) throw new WorkBookServerException("Invalid cost id");

		// Check access to finance
		await this.CheckAccessToFinance(arpEqCost.CompanyId, true);

		// Check if admin only cost code and user is not an administrator
		if (arpEqCost.AdminOnly && this.UserSession.UserAccountType != 1)
			throw new WorkBookMessageException(GetMessage(MessageEnum.UserNotAuthorised), MessageEnum.UserNotAuthorised);

		// Get transactions with account, currency and remaining
		var list = await Get(new FinanceAccountRemindersRequest
		{
			AccountId = request.AccountId,
			CompanyId = request.CompanyId,
			Currency = request.Currency,
			MaxRemaining = request.MaxRemaining,
			TypeId = request.TypeId
		});

		// Keeps only requested ids that also appear in the reminders list, matched on the nullable
		// Id. The result follows request order, and a repeated request id yields repeated entries.
		var checklist = request.TransactionIds.Join(list, x => (int?)x, y => y.Id, (x, y) => y).ToList();

		// Check if cost code get
		var q = Db.From<AccountReceivableTransactions>().WBIn(x => x.Id, checklist.Select(x => x.Id.Value));

		// The OR group opens with "1 = 0", so when neither MaxAmount nor MaxPct is set the group
		// is false and no row can match. Only transactions whose remaining amount is not null are
		// considered at all.
		var filter = "dbo.ArpTransGetRemAmt({ArpTrans.ArpTransId}, null, null) IS NOT NULL AND (1 = 0";
		if (arpEqCost.MaxAmount != null)
		{
			filter += $"{Environment.NewLine}OR ABS(dbo.ArpTransGetRemAmt({{ArpTrans.ArpTransId}}, null, null)) > @MaxAmount";
			q.Params.Add(CreateSqlParameter("MaxAmount", SqlDbType.Decimal, arpEqCost.MaxAmount, ParameterDirection.Input, 18, 2));
		}
		if (arpEqCost.MaxPct != null)
		{
			// Compares remaining over original amount. For example, remaining 30 on an original
			// 100 gives 0.3, which matches when MaxPct is 0.25.
			filter += $"{Environment.NewLine}OR (dbo.ArpTransGetRemAmt({{ArpTrans.ArpTransId}}, null, null) / {{ArpTrans.OrgAmt}}) > @MaxPercent";
			q.Params.Add(CreateSqlParameter("MaxPercent", SqlDbType.Decimal, arpEqCost.MaxPct, ParameterDirection.Input, 18, 2));
		}
		// The {ArpTrans.…} placeholders are swapped for the real column expressions from q.Column,
		// so the raw filter follows the table mapping. The limit values travel as the
		// decimal(18,2) parameters added above.
		q.UnsafeWhere((filter + ")")
			.Replace("{ArpTrans.ArpTransId}", q.Column<AccountReceivableTransactions>(x => x.Id))
			.Replace("{ArpTrans.OrgAmt}", q.Column<AccountReceivableTransactions>(x => x.OriginalAmount)));

		q.Select(x => x.Id);

		var ids = await Db.WBSelectAsync<AccountReceivableTransactions, int>(q);
		// Any match, even a single transaction, rejects the whole request with UserNotAuthorised.
		if (ids.Count > 0) throw new WorkBookMessageException(GetMessage(MessageEnum.UserNotAuthorised), MessageEnum.UserNotAuthorised);

		// Only transactions due on or before the cost code's MaxDueDate keep the new CostId.
		checklist = checklist.Where(y => y.DateDue <= arpEqCost.MaxDueDate).ToList();

		foreach (var item in checklist)
		{
			item.CostId = request.CostId;
		}

		await CreateTransactionAsync(async () =>
		{
		});
	}

	public async Task<FinanceJournal> RemaindersFinaliseTransaction(RemaindersFinaliseTransactionRequest request)
	{
		var msgArgs = new[] { string.Empty };

		#region Parameter Checks
		// Check access to finance
		var canPost = await this.CheckAccessToFinance(request.CompanyId, false);
		if (request.ElementIds == null || request.ElementIds.Length == 0) throw new WorkBookServerException("No eliminations were given please try again");

		// Check if the user has permission to view diu
		if (!string.IsNullOrEmpty(this.UserSession.UserDebtorInterface))
		{
			request.RemindersGenerationType = this.UserSession.UserDebtorInterface switch
			{
				"Restance1" => (int)OverdueInvoiceReminderType.Type1,
				"Restance2" => (int)OverdueInvoiceReminderType.Type2,
				"Restance3" => (int)OverdueInvoiceReminderType.Type3,
				"Restance4" => (int)OverdueInvoiceReminderType.Type4,
				_ => (int)OverdueInvoiceReminderType.Manual
			};
		}

		// Get partner
		var partner = await Db.SingleByIdAsync<FinancialPartner>(request.ParentPartnerId);
		if (partner == null) throw new WorkBookServerException($"Parner with ID ({request.ParentPartnerId}) not found. Please check and try again.");

		// If not right show message
		if (!canPost)
		{
			msgArgs[0] = partner.Name;
			throw new WorkBookMessageException(GetMessage(MessageEnum.UserCanNotPostFinance, msgArgs), MessageEnum.UserCanNotPostFinance);
		}
		#endregion

		await CreateTransactionAsync(async () =>
		{
			#region Eliminations
			// Re-reads the account's reminders with remaining above zero, so elimination only
			// applies to transactions that are still open.
			var checkEliminates = await Get(new FinancialRemindersRequest { CompanyId = request.CompanyId, AccountId = request.AccountId, MaxRemaining = DebtRemaining.LargerThanZero });
			// For example, ElementIds [5, 9] with only 5 still open gives remainingIds [5].
			var remainingIds = checkEliminates.Join(request.ElementIds, x => x.Id, y => y, (x, y) => x.Id.Value).ToList();

			// Each remaining id is paired with the same ResidualCostCodeData array and sent as a
			// table-valued parameter of type dbo.ARPInt_Id.
			var tmpDataTable = WBTableConverter.ToDataTable(remainingIds
				.Select(x => new TmpTableItem<string[]> { Id = x, Item = request.ResidualCostCodeData })
				.ToList());
			var idFinancePeriodIds = await Db.SqlListAsync<int>("EXEC ArpEqReminderOverdueEliminateBatchInsert @ElimationItem, @IdUser",
				new { ElimationItem = tmpDataTable.AsTableValuedParameter("dbo.ARPInt_Id"), IdUser = this.UserSession.UserId });

			// Update transaction OkByWorked flag
			var transAccQuery = Db.From<AccountReceivableTransactions>();
			// Marks the same filtered ids OkByworked, stamped with UTC time and the current user.
			transAccQuery.WBUpdate(() => new AccountReceivableTransactions { OkByworked = true, UpdateDate = DateTime.UtcNow, UpdateBy = UserSession.UserId },
				x => x.WBIn(s => s.Id, remainingIds));
			await transAccQuery.ExecuteNonQueryAsync();
			#endregion

			#region Fees
			if (request.CreateFees)
			{
				// Only the listed columns are loaded for the account and the company.
				var financeAccount = await Db.WBSingleByIdAsync<FinanceAccount>(request.AccountId, x => new { x.Id, x.CompanyId, x.CompanyType, x.CurrencyId, x.AccountTypeId });
				var company = await Db.WBSingleByIdAsync<FinancialCompany>(financeAccount.CompanyId, x => new { x.CompanyRegistration, x.Language, x.PartnerId });
				var settings = await GetCompanySettings(financeAccount.CompanyId);

				// The query collects journal transactions across the company tree within the
				// accounting year (both settings bounds are read with .Value). They are limited to
				// debit accounts of the Invoice type in SalesInvoice or CreditNote journals, and
				// the highest id becomes the reference transaction for fee amounts.
				var query = Db.From<FinanceJournalTransactions>().Select();
				query.WBIn(x => x.CompanyId, await GetCompanyTreeAsync(financeAccount.CompanyId, true));
				query.WBIsBetween(x => x.TransactionDate, settings.AccYearStartDay.Value, settings.AccYearEndDay.Value);
				query.WBJoin<FinanceJournalTransactions, FinanceAccount>((x, y) => x.AccountDebitId == y.Id, JoinType.Inner);
				query.WBJoin<FinanceJournalTransactions, FinanceJournal>((x, y) => x.JournalId == y.Id, JoinType.Inner);
				query.WBWhere<FinanceAccount>(x => x.AccountTypeId == (int)FinanceAccountType.Invoice);
				query.WBWhere<FinanceJournal>(x => x.JournalTypeId == (int)FinanceJournalType.SalesInvoice || x.JournalTypeId == (int)FinanceJournalType.CreditNote);

				query.Select(x => x.Id);

				var orgAccTransId = Db.WBMax(query);

				var finConfig = await GetFinanceCompanyConfig(financeAccount.CompanyId, company.Language);
				// Private companies get their amounts from PrivateInvoiceAmountDebitOperations;
				// all other company types use CascadingInvoiceAmountCalculate with
				// DateTime.MinValue.
				var amountFees = financeAccount.CompanyType == CompanyType.Private ? await Db.PrivateInvoiceAmountDebitOperations(orgAccTransId, false) : await Db.CascadingInvoiceAmountCalculate(orgAccTransId, false, DateTime.MinValue);

				// Only fees with FeeType "D" are booked; all other fee types are passed over.
				foreach (var item in finConfig.PayPlanFees)
				{
					if (item.FeeType == "D")
					{
						// Get finance account
						var remainingAccount = await Db.SingleAsync<FinanceAccount>(x =>
							x.CompanyId == company.PartnerId
							&& x.AccountTypeId == (int)FinanceAccountType.Remaining
							&& x.IsActive == true
							&& x.AI_DeletedOn == null
							&& x.Code == item.AccNo);

						// A fee is skipped silently when the partner has no active, undeleted
						// Remaining account with code item.AccNo.
						if (remainingAccount == null) continue;

						// Get vat settings
						var vatSettings = await Db.SingleAsync<VATTypeSettings>(x => x.PartnerId == company.PartnerId && x.VatTypeDomain == VATTypeDomain.Outgoing);

						int? idTaxOptType = null;
						// The tax code stays null when the partner has no outgoing VAT settings or
						// the chosen reminder VAT id is null.
						if (vatSettings != null) idTaxOptType = (request.RemindersGenerationType == (int)OverdueInvoiceReminderType.Manual)
							? vatSettings.ReminderManualVatId
							: vatSettings.ReminderAutomaticVatId;

						var taxCode = idTaxOptType != null ? await this.Db.SingleByIdAsync<TaxCode>(idTaxOptType.Value) : null;

						// For example, with Amount 120 and OriginalAmount 100, a correcting
						// account with CalcFrom "Total" uses 120; any other case uses 100. A null
						// amount counts as 0.
						var realizedTotalAmount = (remainingAccount.IndicatorCorrectDomesticAmount ?? false) && item.CalcFrom == "Total" ? amountFees.Amount ?? 0 : amountFees.OriginalAmount ?? 0;

						// The debit partner is the main partner of the user's own company;
						// UserCompanyId is read with .Value.
						var debitCompaniesPartner = await Db.SingleAsync<FinanceCompaniesPartner>(x => x.IsMainPartner && x.CompanyId == this.UserSession.UserCompanyId.Value);

						// AmountDebit starts at 0 and gets a value only in the correcting "Total"
						// case below. A missing exchange rate defaults to 1.
						var clientModel = new FinanceJournalTransactions
						{
							ArpTransId = amountFees.OrgEntityTransId,
							AccountDebitId = remainingAccount.Id,
							PartnerDebitId = debitCompaniesPartner.Id,
							TransactionDate = DateTime.UtcNow,
							AmountDebit = 0,
							DIAccBalType = (int?)DIEmunConvert.ToDebtorInterfaceBalanceType(amountFees.DebitBalanceType),
							DIAmntOrg = amountFees.Amount,
							DIAmntDom = amountFees.DomesticAmount,
							DIAmnt = amountFees.OriginalAmount,
							DIAmntTax = realizedTotalAmount,
							DIExchRate = amountFees.ExchangeRate ?? 1,
							DIExchRateMst = amountFees.MasterExchangeRate,
							DISignum = 1,
							DOrgAmntOrg = amountFees.Amount,
							DOrgAmntDom = amountFees.DomesticAmount,
							DOrgAmnt = amountFees.OriginalAmount,
							DOrgAmntTax = amountFees.OriginalAmountVat,
							DOrgAmntMST = 0,
							ChargeDate = request.BookingDate,
							JournalDescription = item.Text,
							TaxCodeId = taxCode?.Id,
							PrintTaxInfo = taxCode?.PrintTaxInformation ?? false,
							TaxEmpted = amountFees.EmptedVatFee ?? false,
							PrivateCustomer = amountFees.PrivateCustomer,
							DIFExchRate = amountFees.CompanyCurrencyExchRate,
							DIFCurId = amountFees.CompanyCurrencyId,
							DOrgAmntDomRep = 0,
							AmountCredit = 0
						};

						if ((remainingAccount.IndicatorCorrectDomesticAmount ?? false) && item.CalcFrom == "Total")
						{
							// Converts the realized total into the account's currency using the
							// fee units, and reuses that result as DIAmntPrice.
							clientModel.AmountDebit = await CalculateCorrectDomesticAccordingToDesignatedCurrency(Convert.ToDecimal(amountFees.ExchangeRate), Convert.ToInt32(amountFees.CompanyCurrencyId),
								item.FeeUnits, financeAccount.CurrencyId, Convert.ToDecimal(realizedTotalAmount));
							clientModel.DIAmntPrice = clientModel.AmountDebit;
						}

						// A false result aborts the callback with a CreateOrUpdateFailed
						// exception.
						var forInsertOrUpdateResult = await Db.UpdateOrInsertAccTransAsync(clientModel, true);

						if (!forInsertOrUpdateResult)
						{
							throw new WorkBookException(GetMessage(MessageEnum.CreateOrUpdateFailed, string.Empty, string.Empty, string.Empty), new Exception("CreateOrUpdateFailed"), Environment.StackTrace);
						}
					}
				}

				// After the fees, the highest transaction id in ReminderDunningLetter journals is
				// passed to FinanceExtCalculateAndInsertRemainingFees.
				var dunningQuery = Db.From<FinanceJournalTransactions>();
				dunningQuery.WBJoin<FinanceJournalTransactions, FinanceJournal>((x, y) => x.JournalId == y.Id, JoinType.Inner);
				dunningQuery.WBWhere<FinanceJournal>(x => x.JournalTypeId == (int)FinanceJournalType.ReminderDunningLetter);
				dunningQuery.Select(x => x.Id);
				await Db.SqlListAsync<int>("exec FinanceExtCalculateAndInsertRemainingFees @TransId", new
				{
					TransId = Db.WBMax(dunningQuery),
				});

				// Queues a FeeAdded change entry for the finance account once fees were processed.
				await Db.ExecuteSqlAsync("exec FinanceAccountAddTransChangeQue @AccountId, @Id, @AccountTransType", new
				{
					AccountId = financeAccount.Id,
					Id = financeAccount.AccountTypeId,
					AccountTransType = FinanceAccountTransType.FeeAdded,
				});
			}
			#endregion
		});

		return await Db.SingleByIdAsync<FinanceJournal>(request.BookingDate);
	}

	#endregion
}
