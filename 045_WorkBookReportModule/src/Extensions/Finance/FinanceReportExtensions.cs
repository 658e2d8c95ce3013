/*
 * Builds the account rows and balance totals behind finance reports, as extension methods on
 * WorkBookService that run OrmLite queries on service.Db and read balances through
 * FinancePostingFixedAccountSum. GetAccountsGrouping is the shared core: it links summation
 * accounts to the posting accounts they sum and to the result accounts inside their line-number
 * range. GetSumFromRetainedAccountIds, CurrentYearRetainedEarnings and GetAccountAndSumAccountIds
 * flatten that grouping into sets of account ids to sum. GetTrialBalanceAccounts chains several
 * steps: account lookup, translated descriptions, financial-year start, balance lookup, and
 * current-year retained earnings added to the equity account. GetYearlyStartDate throws a message
 * exception when no financial year covers the date, which stops every method that calls it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Report.DataAccess.GeneralLedger; (namespace held by no part)
using System;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

namespace WorkBook.Report.Module.Extensions.Finance
{
	public static class FinanceReportExtensions
	{
		/// <summary>
		/// Each row with ReportLineFeed n gets n blank rows with LineNumDraw 1..n. Only feeds from
		/// 1 to 9 set the loop limit, so if one row has 12 and another 3, the row with 12 gets only
		/// 3 blanks. When no row has a feed in that range, the Max is null, `feed &lt;= null` is
		/// false, and nothing is added. The list passed in is modified and returned, and the blanks
		/// go after all existing rows, not beside their source row.
		/// </summary>
		public static List<T> AddExtraEmptyLines<T>(this List<T> reports)
			where T : GenericFinanceAccountReport, new()
		{
			var maxLine = reports.Where(x => x.ReportLineFeed.HasValue)
							.Select(x => x.ReportLineFeed)
							.Where(x => x > 0 && x < 10)
							.DefaultIfEmpty()
							.Max();

			var newReports = new List<T>();

			for (var feed = 1; feed <= maxLine; feed++)
			{
				// Example: rows with feeds 2 and 1 give a limit of 2. Feed 1 yields two blanks and
				// feed 2 yields one blank, three in total. Each blank keeps its source row's
				// account fields and LineNum, so only LineNumDraw tells them apart.
				var emptyReports = reports.Where(report => report.ReportLineFeed >= feed).Select(report => new T
				{
					AccId = report.AccId,
					AccNo = report.AccNo,
					AccType = report.AccType,
					AccDesc = " ",
					IsLineFeed = true,
					LineNum = report.LineNum,
					LineNumDraw = feed,
					ReportPageBreak = false
				});

				// The blanks are collected in a separate list because adding to reports while the
				// Where query is still enumerating it would throw InvalidOperationException.
				newReports.AddRange(emptyReports);
			}

			reports.AddRange(newReports);

			return reports;
		}

		/// <summary>
		/// Maps account id to its translation for parameters.LCID, limited to
		/// parameters.AccountIds. Accounts without a translation are missing from the dictionary,
		/// and callers then keep the stored description.
		/// </summary>
		public static async Task<Dictionary<int, string>> AccountDescriptionsByLanguage(
			this WorkBookService service,
			GeneralFinanceMethodParameters parameters)
		{
			return await service.Db.DictionaryAsync<int, string>(
				service.Db.From<FinanceAccountLanguage>()
					.Where(x => x.LCID == parameters.LCID)
					.WBIn(x => x.AccountId, parameters.AccountIds)
					.Select<FinanceAccountLanguage>(x => new
					{
						x.AccountId,
						x.AccountDescriptionTranslation
					}));
		}

		/// <summary>
		/// For each summation account, returns the posting accounts from accountIds it sums, each
		/// with the distinct result accounts whose line numbers fall in that summation's range. A
		/// summation account is dropped as a whole if, anywhere in the company, it sums a posting
		/// account whose type is not in accountTypes. Example: with accountTypes {Finance}, a
		/// summation covering one Finance and one Result posting account is dropped.
		/// </summary>
		public static async Task<IEnumerable<AccountsGrouping>> GetAccountsGrouping(
			this WorkBookService service,
			IEnumerable<int> accountIds,
			int companyId,
			IEnumerable<FinanceAccountType> accountTypes)
		{
			var sumQuery = service.Db.From<FinanceAccountSummationVisualization>();

			sumQuery.WBIn(x => x.PostingAccountId, accountIds);
			// The join matches only Result accounts of the same company, with LineNumber between
			// the From and To bounds inclusive. Because it is a left join, posting rows without
			// any match still stay in the result.
			sumQuery.LeftJoin<FinanceAccount>((fat, fa) =>
				fat.SummationLineNumberFrom <= fa.LineNumber &&
				fa.LineNumber <= fat.SummationLineNumberTo &&
				fat.CompanyId == fa.CompanyId &&
				fa.AccountType == (int)FinanceAccountType.Result);

			sumQuery.SelectDistinct<FinanceAccountSummationVisualization, FinanceAccount>((fat, fa) =>
				new
				{
					fat.SummationAccountId,
					fat.PostingAccountId,
					fa.Id,
				});

			// This second query finds every summation account of the company that has at least one
			// posting account of a type outside accountTypes.
			var summationAccountQuery = service.Db.From<FinanceAccountSummationVisualization>();

			summationAccountQuery.Where(x => x.CompanyId == companyId);
			summationAccountQuery.WBNotIn(x => x.PostingAccountType, accountTypes.Select(accountType => (int)accountType));

			summationAccountQuery.SelectDistinct(x => x.SummationAccountId);

			var lookupSummationAccountIds = (await service.Db.WBSelectAsync(summationAccountQuery))
				.Select(x => x.SummationAccountId);

			// The exclusion can still be added here because sumQuery is only a SqlExpression and
			// does not run until the select below.
			sumQuery.WBNotIn(x => x.SummationAccountId, lookupSummationAccountIds);

			// The key is widened to int? so it fits AccountsGrouping.Id.
			var sumAccounts = (await service.Db.WBSelectAsync<FinanceAccountSummationVisualization, (int SummationAccountId, int PostingAccountId, int Id)>(sumQuery))
				.Select(y => new
				{
					SummationAccountId = (int?)y.SummationAccountId,
					y.PostingAccountId,
					y.Id
				});

			// The grouping runs over data already loaded, so enumerating the result again repeats
			// the grouping but does not query the database again.
			var items = sumAccounts
				.GroupBy(x => x.SummationAccountId)
				.Select(group => new AccountsGrouping
				{
					Id = group.Key,
					Values = group.GroupBy(y => y.PostingAccountId)
							.Select(z => new AccountsSubGrouping
							{
								Id = z.Key,
								Values = z.Select(s => s.Id).Distinct()
							})
				});

			return items;
		}

		/// <summary>
		/// parameters.CurrencyId and parameters.ToDate must have values, or the casts and .Value
		/// throw. GetYearlyStartDate runs for every account type, so a ToDate outside all financial
		/// years throws even when its result is not used.
		/// </summary>
		public static async Task<List<T>> GetTrialBalanceAccounts<T>(
			this WorkBookService service,
			FinanceReportInputParameters parameters,
			FinanceAccountType? accountType = null)
			where T : TrialBalanceAccounts, new()
		{
			var currencyCode = await FinancePostingFixedAccountSum.ValidateReportCurrency(
				service,
				parameters.CompanyId,
				null);

			var accounts = await service.GetFinanceAccountsByType<T>(
				parameters.CompanyId, accountType);

			var accountIds = accounts
							.Select(account => account.AccountId)
							.ToList();

			var accountDescriptionDictionary = await service.AccountDescriptionsByLanguage(new GeneralFinanceMethodParameters
			{
				AccountIds = accountIds,
				LCID = parameters.LCID
			});

			var sumAccountPostingsInput = new FinancePostingFixedAccountSum.InputParameters
			{
				CompanyId = parameters.CompanyId,
				AccountIds = accountIds,
				CurrencyId = (int)parameters.CurrencyId,
				ToDate = parameters.ToDate.Value,
				MultiCurrencySupport = false,
				YearlyBalance = false
			};

			var fromDateOpeningBalance = await service.GetYearlyStartDate(new GeneralFinanceMethodParameters
			{
				CompanyId = parameters.CompanyId,
				ToDate = parameters.ToDate
			});

			if (accountType == FinanceAccountType.Result)
			{
				// Only Result accounts are limited to the current financial year; the other types
				// leave FromDate unset.
				sumAccountPostingsInput.FromDate = fromDateOpeningBalance;
			}

			var accountDebetBalanceLookup =
				await FinancePostingFixedAccountSum.GetAccountBalanceLookup(
					service,
					sumAccountPostingsInput);

			await service.GetOperatingAccountId(parameters.CompanyId);
			var companyEquityAccountId = await service.GetEquityAccountId(parameters.CompanyId);

			foreach (var account in accounts)
			{
				string accountDescription;
				// A translation replaces the stored description only when it is non-empty.
				accountDescriptionDictionary.TryGetValue(account.AccountId, out accountDescription);
				account.AccountDescription = string.IsNullOrEmpty(accountDescription) ? account.AccountDescription : accountDescription;
				// The account's own page break is kept only when the report asks for page breaks.
				account.ReportPageBreak = parameters.ReportPageBreak ? account.ReportPageBreak : false;
				account.AsOfDate = (DateTime)parameters.ToDate;

				account.CurrencyCode = currencyCode;

				// Rounding uses the banker's rule, so 10.125 becomes 10.12 and 10.135 becomes
				// 10.14. Accounts with no entry in the lookup get zero.
				var previousPeriodBalance =
					accountDebetBalanceLookup.TryGetValue(account.AccountId, out var previousBalance)
						? decimal.Round(previousBalance, 2, MidpointRounding.ToEven)
						: decimal.Zero;

				// The equity account also gets the current year's result, summed from the year
				// start to ToDate, and this amount is not rounded. Example: 1000.00 plus 250.50
				// gives 1250.50.
				if (account.AccountId == companyEquityAccountId)
				{
					var currentYearRetainedEarnings =
						await service.CurrentYearRetainedEarnings(
							parameters.CompanyId,
							fromDateOpeningBalance,
							(DateTime)parameters.ToDate);

					previousPeriodBalance += currentYearRetainedEarnings;
				}

				account.Balance = previousPeriodBalance;
			}

			return accounts;
		}

		/// <summary>
		/// Result returns result accounts other than the company's operating account. Finance
		/// returns finance accounts at or after BalanceAccountLineNumberStart. Null or any other
		/// value returns every account of the company, projected into T.
		/// </summary>
		public static async Task<List<T>> GetFinanceAccountsByType<T>(
			this WorkBookService service,
			int companyId,
			FinanceAccountType? accountType = null)
		 where T : TrialBalanceAccounts, new()
		{
			var query = service.Db.From<FinanceAccount>();

			query.Where(account => account.CompanyId == companyId);

			switch (accountType)
			{
				case FinanceAccountType.Result:
					var operatingAccountId = await service.GetOperatingAccountId(companyId);
					query.Where(account => account.AccountType == (int)accountType);
					query.Where(account => account.Id != operatingAccountId);
					break;
				case FinanceAccountType.Finance:
					query.Where(account => account.LineNumber >= (int)FinanceAccountLineNumbers.BalanceAccountLineNumberStart);
					query.Where(account => account.AccountType == (int)accountType);
					break;
				default:
					break;
			}

			query.Select(account => new T
			{
				AccountId = account.Id,
				AccountDescription = account.AccountDescription,
				LineNumber = (int)account.LineNumber,
				AccountType = account.AccountType,
			});

			return await service.Db.SelectAsync<T>(query);
		}
		/// <summary>
		/// Returns two sets. The first holds every Finance account plus the summation accounts that
		/// sum only Finance accounts and the result accounts in their ranges. The second holds the
		/// summation accounts that list the equity account as a posting account.
		/// </summary>
		public static async Task<(HashSet<int>, HashSet<int>)> GetSumFromRetainedAccountIds(
			this WorkBookService service,
			int companyId,
			DateTime toDate)
		{
			var query = service.Db.From<FinanceAccount>()
					.Where(x => x.CompanyId == companyId
							&& x.AccountType == (int)FinanceAccountType.Finance)
					.Select(x => x.Id);

			var balanceAccountIds = await service.Db.SelectAsync<int>(query);

			var retainedEarningsAccountId = await GetEquityAccountId(service, companyId);
			var add = await service.GetAccountsGrouping(balanceAccountIds, companyId, new List<FinanceAccountType>
						{
							FinanceAccountType.Finance
						});

			var accountIds = new HashSet<int>(balanceAccountIds);
			var retainedEarningsSummationIds = new HashSet<int>();

			foreach (var group in add)
			{
				if (group.Id.HasValue)
				{
					accountIds.Add(group.Id.Value);
				}
				foreach (var grp in group.Values)
				{
					foreach (var account in grp.Values)
					{
						accountIds.Add(account);
					}
					if (grp.Id == retainedEarningsAccountId)
					{
						// Key.Value is safe here because every key comes from a non-null summation
						// id.
						retainedEarningsSummationIds.Add(group.Id.Value);
					}
				}
			}
			return (accountIds, retainedEarningsSummationIds);
		}
		/// <summary>
		/// Sums the balances of the first id set up to the day before toDate. It then subtracts the
		/// balances of the equity-summing accounts from the start of the financial year that
		/// contains that day. Example: 5000 minus 300 gives 4700.
		/// </summary>
		public static async Task<decimal> GetAccountsBalanceSum(
			this WorkBookService service,
			int companyId,
			DateTime toDate)
		{
			var retainedEarningsAccounts = await service.GetSumFromRetainedAccountIds(companyId, toDate);

			// If toDate is the first day of a financial year, the previous day falls in the prior
			// year, so that earlier year's start date is used.
			var previousDayToFromDate = toDate.AddDays(-1);

			var accountBalances = new FinancePostingFixedAccountSum.InputParameters
			{
				AccountIds = retainedEarningsAccounts.Item1.ToList(),
				CompanyId = companyId,
				ToDate = previousDayToFromDate,
			};

			var accountBalancesDictionary = await FinancePostingFixedAccountSum.GetAccountBalanceLookup(service, accountBalances);

			var sum = accountBalancesDictionary.Sum(x => x.Value);

			var result = await GetYearlyStartDate(service, new GeneralFinanceMethodParameters
			{
				CompanyId = companyId,
				ToDate = previousDayToFromDate
			});

			var retainedEarningParameters = new FinancePostingFixedAccountSum.InputParameters
			{
				AccountIds = retainedEarningsAccounts.Item2.ToList(),
				CompanyId = companyId,
				ToDate = previousDayToFromDate,
			};

			retainedEarningParameters.FromDate = result;

			var yearlyAccountBalancesDictionary = await FinancePostingFixedAccountSum.GetAccountBalanceLookup(service, retainedEarningParameters);

			var yearlySum = yearlyAccountBalancesDictionary.Sum(keyValuePair => keyValuePair.Value);

			sum = sum - yearlySum;

			return sum;
		}

		/// <summary>
		/// The company's finance accounts (FinAccount). Its columns AccId, AccNo, AccDesc, AccType, LineNum,
		/// ReportLineFeed, ReportIndentation, ReportPageBreak and LineStyle carry the names of the account members of the
		/// finance report rows (GenericFinanceAccountReport), so the rows are selected straight from it. Written from
		/// Report500's caller, which narrows it by line number.
		/// </summary>
		public static SqlExpression<FinanceAccount> GetFinanceAccountsExpression(
			this WorkBookService service,
			int companyId)
		{
			// Returned without running it, so callers can add more clauses before executing it.
			return service.Db.From<FinanceAccount>()
				.Where(x => x.CompanyId == companyId);
		}

		public static async Task<int> GetAccountLineNumber(
			this WorkBookService service,
			int accountNumber)
		{
			// The parameter is compared with the account's Id, not with an account number column.
			return await service.Db.ScalarAsync<int>(
				service.Db.From<FinanceAccount>()
				.Where(x => x.Id == accountNumber)
				.Select(x => x.LineNumber));
		}
		/// <summary>
		/// Finds the financial year of the company whose start and end dates include ToDate, both
		/// ends inclusive, and returns its start date.
		/// </summary>
		public static async Task<DateTime> GetYearlyStartDate(
			this WorkBookService service,
			GeneralFinanceMethodParameters parameters)
		{
			var query = service.Db.From<FinanceYear>();

			query.Where(x => x.StartDate <= parameters.ToDate && x.EndDate >= parameters.ToDate);
			query.And(x => x.CompanyId == parameters.CompanyId);
			query.Select(x => x.StartDate);

			var queryResult = await service.Db.ScalarAsync<DateTime?>(query);

			if (!queryResult.HasValue)
			{
				throw service.MessageException(MessageEnum.NoFinancialYearForDate);
			}

			return queryResult.Value;
		}

		public static async Task<decimal> CurrentYearRetainedEarnings(
			this WorkBookService service,
			int companyId,
			DateTime startDate,
			DateTime endDate)
		{
			// The operating account is left out of the sum, and so are result accounts below
			// ResultAccountLineNumberStart.
			var operatingAccountId = await GetOperatingAccountId(service, companyId);

			var query = service.Db.From<FinanceAccount>()
					.Where(x => x.CompanyId == companyId
							&& x.Id != operatingAccountId
							&& x.AccountType == (int)FinanceAccountType.Result
							&& x.LineNumber >= (int)FinanceAccountLineNumbers.ResultAccountLineNumberStart)
					.Select(x => x.Id);

			var accountIds = await service.Db.SelectAsync<int>(query);

			// Adds summation accounts that sum only Result accounts, together with the result
			// accounts in their ranges, so the single total below covers all of them.
			var add = await service.GetAccountsGrouping(accountIds, companyId, new List<FinanceAccountType>
				{
					FinanceAccountType.Result,
				});

			var allAccountIds = new HashSet<int>(accountIds);

			foreach (var group in add)
			{
				if (group.Id.HasValue)
				{
					allAccountIds.Add(group.Id.Value);
				}

				foreach (var grp in group.Values)
				{
					foreach (var account in grp.Values)
					{
						allAccountIds.Add(account);
					}
				}
			}

			var sumAccountBalances = new FinancePostingFixedAccountSum.InputParameters
			{
				AccountIds = allAccountIds.ToList(),
				CompanyId = companyId,
				ToDate = endDate,
				FromDate = startDate
			};

			return await FinancePostingFixedAccountSum.GetTotalAccountBalance(service, sumAccountBalances);
		}
		/// <summary>
		/// Same union of ids as the retained-earnings methods, but for any set of account types and
		/// without the operating account. parameters.CompanyId must be set, or the int cast throws.
		/// </summary>
		public static async Task<HashSet<int>> GetAccountAndSumAccountIds(
		this WorkBookService service,
		GeneralFinanceMethodParameters parameters,
		IEnumerable<FinanceAccountType> accountTypes)
		{
			var operatingAccountId = await service.GetOperatingAccountId((int)parameters.CompanyId);

			var query = service.Db.From<FinanceAccount>();

			query.Where(x => x.CompanyId == parameters.CompanyId && x.Id != operatingAccountId);
			query.WBIn(x => x.AccountType, accountTypes.Select(accountType => (int)accountType));
			query.Select(x => x.Id);

			var accountIds = await service.Db.WBSelectAsync<FinanceAccount, int>(query);

			var rc = await service.GetAccountsGrouping(accountIds, (int)parameters.CompanyId, accountTypes);

			var summationAccountIds = new HashSet<int>(accountIds);

			foreach (var group in rc)
			{
				if (group.Id.HasValue)
				{
					summationAccountIds.Add(group.Id.Value);
				}

				foreach (var grp in group.Values)
				{
					foreach (var account in grp.Values)
					{
						summationAccountIds.Add(account);
					}
				}
			}

			return summationAccountIds;
		}

		public static async Task<(List<T>, IEnumerable<int>)> GetAccountDataForBudget<T>(this WorkBookService service,
			GeneralFinanceMethodParameters parameters,
			IEnumerable<FinanceAccountType> accountTypes)
			 where T : BudgetBase
		{
			var findBalanceAccountIds = await service.GetAccountAndSumAccountIds(parameters, accountTypes);

			// The anonymous projection fills T by matching property names.
			var accounts = await service.Db.SelectAsync<T>(service.Db.From<FinanceAccount>()
				.Where(x => x.CompanyId == parameters.CompanyId && findBalanceAccountIds.Contains(x.Id))
				.Select(x => new
				{
					AccountId = x.Id,
					AccountDescription = x.AccountDescription,
					LineNumber = x.LineNumber
				}));

			var accountDescriptionDictionary = await service.AccountDescriptionsByLanguage(new GeneralFinanceMethodParameters
			{
				AccountIds = findBalanceAccountIds.ToList(),
				LCID = parameters.LCID
			});

			accounts.ForEach(delegate (T account)
			{
				accountDescriptionDictionary.TryGetValue(account.AccountId, out string value);
				account.AccountDescription = (string.IsNullOrEmpty(value) ? account.AccountDescription : value);
				// A null currency code becomes an empty string. The dates are set only when given,
				// so otherwise T keeps its defaults.
				account.CurrencyCode = parameters.CurrencyIsoCode ?? string.Empty;

				if (parameters.FromDate.HasValue)
				{
					account.FromDate = parameters.FromDate.Value;
				}

				if (parameters.ToDate.HasValue)
				{
					account.ToDate = (DateTime)parameters.ToDate;
				}
			});

			// Rows are returned in line-number order, together with the full id set they were
			// selected from.
			return (accounts.OrderBy(e => e.LineNumber).ToList(), findBalanceAccountIds);
		}
		/// <summary>
		/// Adds budget amounts, multiplied by 1000, to BudgetBalance of the matching entries. The
		/// entries are changed in place and the same dictionary is returned. Lookup keys with no
		/// entry in the dictionary are ignored.
		/// </summary>
		public static Dictionary<int, T> GetBudgetResultDateWithoutFromdate<T>(
			this WorkBookService service,
			Dictionary<int, T> budgetresultDictionary,
			ILookup<int, FinanceBudgetAccountDimensionDetailPerDate> budgetAccountDetailLookup,
			DateTime ToDate)
				 where T : BudgetBase
		{
			foreach (var keyValuePair in budgetAccountDetailLookup)
			{
				if (budgetresultDictionary.ContainsKey(keyValuePair.Key))
				{
					foreach (var budgetAccountPeriodDate in keyValuePair)
					{
						var periodDate = budgetAccountPeriodDate.PeriodDate;
						// A period in the same month as ToDate is prorated by day. Example: 62 in
						// a 31-day month with ToDate on day 10 gives 2 × 10 = 20, so 20000 is
						// added.
						if (periodDate.Year == ToDate.Year && periodDate.Month == ToDate.Month)
						{
							var days = DateTime.DaysInMonth(periodDate.Year, periodDate.Month);
							var days1 = 0;
							days1 = ToDate.Day;
							var periodAmount = budgetAccountPeriodDate.BudgetAmount / days;
							var dateAmount = periodAmount * days1;
							var budgetAmount = dateAmount * 1000;

							budgetresultDictionary[keyValuePair.Key].BudgetBalance += budgetAmount;
						}
						else
						{
							// Any other period is added in full, whatever its date.
							var budgetAmount = budgetAccountPeriodDate.BudgetAmount;

							budgetresultDictionary[keyValuePair.Key].BudgetBalance += (budgetAmount * 1000);
						}
					}
				}
			}
			return budgetresultDictionary;
		}
		/// <summary>
		/// Selects detail-level 0 rows of the budget with PeriodDate from fromDate to toDate, both
		/// inclusive, and groups them by AccountId. The inner join drops rows whose account does
		/// not exist.
		/// </summary>
		public static async Task<ILookup<int, FinanceBudgetAccountDimensionDetailPerDate>> GetFinanceBudgetDimensionDetailPerDateWithoutFromdate(
			this WorkBookService service,
			List<int> enumAccountType,
			int budgetId,
			bool showOnlySumAccounts,
			DateTime fromDate,
			DateTime toDate)
		{
			var query = service.Db.From<FinanceBudgetAccountDimensionDetailPerDate>()
				.Where(x => x.BudgetId == budgetId
							&& x.DetailLevel == 0
							&& x.PeriodDate >= fromDate
							&& x.PeriodDate <= toDate);

			query.Join<FinanceAccount>((fb, fa) => fb.AccountId == fa.Id);

			if (showOnlySumAccounts)
			{
				// When only sum accounts are wanted, enumAccountType is ignored.
				query.Where<FinanceAccount>(x => x.AccountType == (int)FinanceAccountType.Sum);
			}
			else
			{
				query.WBIn<FinanceBudgetAccountDimensionDetailPerDate, FinanceAccount>(x => x.AccountType, enumAccountType);
			}

			return (await service.Db.SelectAsync(query))
				.ToLookup(x => x.AccountId, x => x);
		}

		/// <summary>
		/// Reads the company's operating account id, which the result-account queries exclude.
		/// </summary>
		public static async Task<int> GetOperatingAccountId(this WorkBookService service, int companyId)
		{
			return await service.Db.ScalarAsync<int>(
				service.Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>()
					.Where(x => x.Id == companyId)
					.Select(x => x.OperatingAccountID));
		}

		/// <summary>
		/// Reads the company's equity account id, which receives current-year retained earnings and
		/// marks the summations to subtract.
		/// </summary>
		public static async Task<int> GetEquityAccountId(this WorkBookService service, int companyId)
		{
			return await service.Db.ScalarAsync<int>(
				service.Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>()
					.Where(x => x.Id == companyId)
					.Select(x => x.EquityAccountID));
		}

		/// <summary>
		/// Throws PeriodsAreTheSame only when the current date is earlier than the comparison date;
		/// equal dates pass.
		/// </summary>
		public static void ValidateComparisonDate(
			this WorkBookService service,
			DateTime currentPeriodDate,
			DateTime comparisonPeriodDate)
		{
			if (currentPeriodDate < comparisonPeriodDate)
			{
				throw service.MessageException(MessageEnum.PeriodsAreTheSame);
			}
		}

		/// <summary>
		/// A value type, so each copy is independent. GetTrialBalanceAccounts needs CurrencyId and
		/// ToDate to be set.
		/// </summary>
		public struct FinanceReportInputParameters
		{
			public int CompanyId { get; set; }
			public int? CurrencyId { readonly get; set; }
			public int? LCID { readonly get; set; }
			public IEnumerable<int> AccountIds;
			public DateTime? FromDate { readonly get; set; }
			public DateTime? ToDate { readonly get; set; }
			public bool ReportPageBreak { readonly get; set; }
			public bool RemoveZeroBalance { readonly get; set; }
		}

		/// <summary>
		/// A shared bag of parameters; each method reads only the fields it needs and ignores the
		/// rest.
		/// </summary>
		public struct GeneralFinanceMethodParameters
		{
			public int? CompanyId;
			public DateTime? FromDate;
			public DateTime? ToDate;
			public IEnumerable<int> AccountIds;
			public int? LCID;
			public string CurrencyIsoCode;
			public bool? OnlySumAccounts;
		}

		/// <summary>
		/// Id is a summation account, and Values are the posting accounts it sums.
		/// </summary>
		public struct AccountsGrouping
		{
			public int? Id { get; set; }
			public IEnumerable<AccountsSubGrouping> Values { get; set; }
		}

		/// <summary>
		/// Id is a posting account, and Values are the result accounts inside its summation's line
		/// range.
		/// </summary>
		public struct AccountsSubGrouping
		{
			public int Id { get; set; }
			public IEnumerable<int> Values { get; set; }
		}
	}
}
