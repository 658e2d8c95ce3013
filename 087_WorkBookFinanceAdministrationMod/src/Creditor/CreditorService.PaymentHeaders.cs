/*
 * Serves ServiceStack read requests about creditors and their payment headers, querying the
 * database through OrmLite. Handlers given a company id call CheckAccessToFinance for it before
 * querying. The single payment header lookup instead checks access after loading, against the
 * loaded row's company. The batch visualization handler checks every requested company first, then
 * builds one combined query.
 */
using ServiceStack;
using WorkBook.Logic.Interfaces;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Constants;
using WorkBook.RestEngine.Interfaces;
using WorkBook.Shared.DataAccess.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.Base;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Base;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.Base;
using System.Collections.Generic;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic.Interfaces;
using WorkBook.Utility.Abstractions.Exceptions;
using WorkBook.Utility.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.ResourceDataSets;
using WorkBook.FinanceAdministration.Module.Constants.Exceptions;
using WorkBook.Report.Logic.Settings;
using WorkBook.StorageProvider;
using WorkBook.Settings.DataAccess.Interfaces;
using WorkBook.Integration.Skat.Logic.Interfaces;
using WorkBook.Integration.Skat.DataAccess;
using WorkBook.Settings.Logic.Account;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.Request;
using WorkBook.Settings.DataAccess.Maculation;
using WorkBook.FinanceAdministration.Logic.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
	[Authenticate]
#pragma warning disable 618
	public partial class CreditorService : WorkBookService
#pragma warning restore 618
	{
		public async Task<bool> Get(CreditorPostingGroupChangeAllowedRequest request)
		{
			// If no row has this id, creditor is null and is passed on as is.
			FinancialPartner creditor = await Db.SingleAsync<FinancialPartner>(x => x.Id == request.Id);
			return await CheckPostingGroupChange(creditor);
		}

		public async Task<ResourceSimpleDTO> Get(CreditorSupplierRequest request)
		{
			// Only rows with AccountType 1 match, the same restriction the vendor lookup applies.
			int? supplierId = await Db.ScalarAsync<int>(Db.From<FinancialPartner>()
				.Where(x => x.AccountType == 1 && x.Id == request.Id)
					.Select(x => x.SupplierResourceID));

			return supplierId.HasValue ? await Db.SingleAsync<ResourceSimpleDTO>(x => x.Id == supplierId) : null;
		}

		public async Task<FinancialPartner> Get(CreditorByVendorIdRequest request)
		{
			await CheckAccessToFinance(request.CompanyId);
			// Matches by supplier resource within the checked company, so the same supplier in
			// another company is not returned.
			return await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.SupplierResourceID == request.Id && x.CompanyId == request.CompanyId && x.AccountType == 1));
		}

		public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(FinancialPartnerPaymentHeaderVisualizationsRequest request)
		{
            await CheckAccessToFinance(request.CompanyId);

			// Returns every visualization row for the company, with no account filter.
			return await Db.SelectAsync<FinancialPartnerPaymentHeaderVisualization>(
                x => x.CompanyId == request.CompanyId
			);
		}

		public async Task<FinancialPartnerPayableHeader?> Get(FinancialPartnerPaymentHeader request)
		{
			// Access cannot be checked before this load, because the company id comes from the
			// loaded row. A missing header returns null without any check.
			FinancialPartnerPayableHeader? financialPartnerPayableHeader = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.Id);

			if (financialPartnerPayableHeader is not null)
			{
				await CheckAccessToFinance(financialPartnerPayableHeader.CompanyId);
			}

			return financialPartnerPayableHeader;
		}

		/// <summary>
		/// Batch requests for <see cref="FinancialPartnerPaymentHeaderVisualization"/>.
		/// </summary>
		public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(FinancialPartnerPaymentHeaderVisualization[] requests)
		{
			SqlExpression<FinancialPartnerPaymentHeaderVisualization> sqlExpression = Db.From<FinancialPartnerPaymentHeaderVisualization>();
			SqlExpression<FinancialPartnerPaymentHeaderVisualization>? companyAccountFilter = null;

			// All access checks finish before the query is built, so one failing company stops the
			// batch before any data is read.
			foreach (var request in requests)
			{
				await CheckAccessToFinance(request.CompanyId);
			}

			foreach (var request in requests)
			{
				// The first pass has no filter yet, so this Or is skipped and the Where below
				// creates the filter. Later passes append an OR term. For pairs (1,10) and (1,20),
				// the query becomes (CompanyId=1 AND CompanyAccountId=10) OR (CompanyId=1 AND
				// CompanyAccountId=20). Swapping these two lines would add the first pair twice.
				companyAccountFilter = companyAccountFilter?.Or(x => x.CompanyId == request.CompanyId && x.CompanyAccountId == request.CompanyAccountId);
				companyAccountFilter ??= sqlExpression.Where(x => x.CompanyId == request.CompanyId && x.CompanyAccountId == request.CompanyAccountId);
			}

			// An empty request array leaves the filter null and returns an empty list without a
			// query.
			if (companyAccountFilter != null)
			{
				return await Db.SelectAsync(companyAccountFilter);
			}
			else
			{
				return new List<FinancialPartnerPaymentHeaderVisualization>();
			}
		}
	}
}
