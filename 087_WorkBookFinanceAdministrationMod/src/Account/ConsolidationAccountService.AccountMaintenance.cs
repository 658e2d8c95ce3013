/*
 * Checks that a consolidation company can be coupled with an operating company, then runs
 * consolidation account maintenance under a company lock. Validation loads both companies,
 * confirms they exist and are linked, and rejects an operating company whose type is 2.
 * Maintenance first calls the removal step and then the population step, and it always releases
 * the lock afterwards. Population collects every link in which a given id appears on either side.
 * For each consolidation company found, it sets the request-scoped company, gets or creates the
 * period for the current UTC date, and continues only when the configuration check passes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.FinanceAdministration.Logic.Services.GeneralLedger;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Services.Account;
using WorkBook.FinanceAdministration.Logic.Services.GeneralLedger.Forms;
using WorkBook.FinanceAdministration.Logic.Services.Tax;
using WorkBook.Shared.ServiceModel.Responses.EventResults;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.FinanceAdministration.Logic.Services.General;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.Constants;
using WorkBook.FinanceAdministration.Logic.Services.Account.Forms;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
	public partial class ConsolidationAccountService : WorkBookService
	{

		#region Private

		/// <summary>
		/// Each check throws before the next one runs, so maintenance and its lock are reached only
		/// when every precondition holds.
		/// </summary>
		private async Task validateConsolidationSetupAsync(int consolidationCompanyId, int operatingCompanyId)
		{
			// Access is checked for both companies in one call, before either company is read from
			// the database.
			await CheckAccessToFinance(new List<int> { consolidationCompanyId, operatingCompanyId }, validateCompanies: true);

			// Both companies are loaded first because the coupling message below needs both names,
			// and the null checks guarantee that neither is null by then.
			var operatingCompany = await this.Db.SingleByIdAsync<Company>(operatingCompanyId);
			var consolidationCompany = await this.Db.SingleByIdAsync<Company>(consolidationCompanyId);

			if (operatingCompany == null)
			{
				throw new WorkBookServerException("The operating company does not exist.");
			}

			if (consolidationCompany == null)
			{
				throw new WorkBookServerException("The consolidation company does not exist.");
			}

			// Only the exact pair counts, with the consolidation company as CompanyId and the
			// operating company as OperatingCompanyId; the reverse link does not satisfy it.
			var setupCheck = this.Db.From<ConsolidationOperatingCompany>().Where(x => x.CompanyId == consolidationCompanyId && x.OperatingCompanyId == operatingCompanyId);
			var setupCheckFound = await this.Db.ExistsAsync(setupCheck);
			if (!setupCheckFound)
			{
				// The placeholders ¤T1¤ and ¤T2¤ in the message text are replaced with the
				// consolidation and operating company names.
				throw new WorkBookMessageException(GetMessage(MessageEnum.CoupleOperatingCompaniesWithConsolidationCompany).Replace("¤T1¤", consolidationCompany.Name).Replace("¤T2¤", operatingCompany.Name), MessageEnum.CoupleOperatingCompaniesWithConsolidationCompany);
			}

			//Must not be a consolidation company.
			if (operatingCompany.CompanyType == 2)
			{
				// This runs after the link check, so an existing link does not stop a type 2
				// operating company from being rejected.
				throw this.MessageException(MessageEnum.CircularReferenceFound);
			}

			await this.maintainConsolidationAccounts(consolidationCompanyId, operatingCompanyId, throwMessage: true);
		}

		/// <summary>
		/// When operatingCompanyId is null, the method returns without locking or changing
		/// anything.
		/// </summary>
		private async Task maintainConsolidationAccounts(int consolidationCompanyId, int? operatingCompanyId, bool? throwMessage = false)
		{
			if (operatingCompanyId != null)
			{
				// A new Guid for each run identifies this lock holder, and the same value is
				// passed to the unlock call.
				var maintenanceId = Guid.NewGuid();

				// Lock current company to ignore any parallel running while updating the consolidation accounts
				await this.LockAccessToCompanyForMaintenanceProcess(consolidationCompanyId, maintenanceId);

				// The finally block releases the lock even when removal or population throws, so
				// other maintenance runs on the company are not left blocked.
				try
				{
					// Handle deletions of ConsolidationOperatingCompanies
					await this.RemoveWrongAccounts(consolidationCompanyId);

					// Handle insertions of ConsolidationOperatingCompanies
					await this.PopulateMissingAccounts(consolidationCompanyId);
				}
				finally
				{
					// Unlock current company to allowed other parallel process to be executed
					await this.UnLockAccessToCompanyForMaintenanceProcess(consolidationCompanyId, maintenanceId);
				}
			}
		}

		/// <summary>
		/// Deletion events or changes in consolidation accounts requires a full rebuild of the consolidation accounts.
		/// Also if one og the parent accounts is deleted or modified all children accounts will be affected.
		/// </summary>
		/// <param name="companyId">The consolidation company Id.</param>
		private async Task RemoveWrongAccounts(int companyId)
		{
			await Task.CompletedTask;
		}

		/// <summary>
		/// Wraps the single id in a list so that one company goes through the same path as many.
		/// </summary>
		private async Task PopulateMissingAccounts(int companyId)
		{
			var companiesIds = new List<int>() { companyId };

			await this.PopulateMissingAccounts(companiesIds);
		}

		private async Task PopulateMissingAccounts(IEnumerable<int> companiesIds)
		{
			var consolidationCompanyIds = new List<int>();
			var operatingCompanyIds = new List<int>();

			// Because either side may match, ids {5} with links (5,7) and (9,5) give consolidation
			// ids {5,9} and operating ids {7,5}.
			var consolidationOperatingCompanies = await this.Db.SelectAsync<ConsolidationOperatingCompany>(x => x.CompanyId.In(companiesIds) || x.OperatingCompanyId.In(companiesIds));
			foreach (var consolidationOperatingCompany in consolidationOperatingCompanies)
			{
				consolidationCompanyIds.Add(consolidationOperatingCompany.CompanyId);
				operatingCompanyIds.Add(consolidationOperatingCompany.OperatingCompanyId);
			}

			// The ids are made distinct because one company can appear in several links.
			var consolidationCompanies = await this.Db.SelectByIdsAsync<Company>(consolidationCompanyIds.Distinct());
			var operatingCompanies = await this.Db.SelectByIdsAsync<Company>(operatingCompanyIds.Distinct());
			// Periods for all linked operating companies are loaded in one query.
			var operatingCompaniesPeriods = await this.Db.SelectAsync<FinancePeriod>(x => operatingCompanyIds.Contains(x.CompanyId));

			Func<DateTime, DateTime> reducePeriodEnd = x =>
			{
				x = new DateTime(x.Year, x.Month, 1);
				return x;
			};
			Func<DateTime, DateTime> increasePeriodEnd = x => x;

			foreach (var consolidationCompany in consolidationCompanies)
			{
				// The scoped company is switched on each iteration, so after the loop it stays set
				// to the last consolidation company processed.
				this.SetRequestScopedCompany(consolidationCompany.Id);

				var consolidationCompanyCurrent = await this.GetOrCreateFinancialPeriodAsync(consolidationCompany.Id, DateTime.UtcNow);

				// Accesses and the matrix are loaded only when the configuration check for the
				// current period returns true.
				if (await SystemService.CheckCompanyConfigurationIsMaintainedAsync(consolidationCompany.Id, consolidationCompanyCurrent.Id))
				{
					var accountAccesses = await UserService.GetUserAccountAccessesForCompanyAsync(consolidationCompany.Id);
					var taxAccesses = await UserService.GetUserTaxAccessesForCompanyAsync(consolidationCompany.Id);
					// writeTax is true when at least one tax access has Write level.
					var writeTax = taxAccesses.Exists(t => t.AccessLevelType == AccessLevelType.Write);

					var matrix = await ConsolidationService.GenerateConsolidationMatrixAsync(consolidationCompany.Id);
				}
			}
		}

		#endregion
	}
}
