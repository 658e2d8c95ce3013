/*
 * Serves authenticated, role-restricted endpoints that read consolidation accounts, the operating
 * companies linked to a consolidating company, and journal aggregation views, and that patch a
 * consolidation account. Each endpoint calls CheckAccessToFinance for the relevant company before
 * reading or writing. Reads build OrmLite SQL expressions against Db. The patch wraps the request
 * in an audit object, passes it to the inherited Patch routine, then rereads the record.
 */
using Microsoft.Extensions.DependencyInjection;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.FinanceAdministration.DataAccess;
using FennoRel.FinanceAdministration.DataAccess.Accounting;
using FennoRel.FinanceAdministration.DataAccess.Account;
using FennoRel.FinanceAdministration.Logic.Interfaces.Services.Account;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Patching;
using FennoRel.Settings.DataAccess;
using FennoRel.Shared.DataAccess.Utils;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Core;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace FennoRel.FinanceAdministration.Module.Services.Account;

[Authenticate]
[RequiredRole("2")]
public class ConsolidationAccountService : FennoRelService
{
	public async Task<List<ConsolidationAccount>> Get(ConsolidationAccountsRequest request)
	{
		await CheckAccessToFinance(request.CompanyId);
		
		// The inner join keeps only consolidation accounts whose operating account exists in the
		// operating company, and it makes the finance account's line number available for sorting.
		SqlExpression<ConsolidationAccount> q = Db.From<ConsolidationAccount>()
			.Join<FinanceAccount>((ca, fa) => ca.OperatingCompanyId == fa.CompanyId && ca.OperatingAccountId == fa.Id)
			.Where(x => x.CompanyId == request.CompanyId);

		// With no operating company given, accounts mapped from all operating companies are
		// returned.
		if (request.OperatingCompanyId != null) {
			q.Where(x => x.OperatingCompanyId == request.OperatingCompanyId);
		}
		
		q.OrderBy<FinanceAccount>(x => x.LineNumber);
		
		return await Db.SelectAsync(q);

	}
	
	public async Task<List<ConsolidationOperatingCompany>> Get(ConsolidationOperatingCompanyRequest request)
	{
		await CheckAccessToFinance(request.CompanyId);
		
		SqlExpression<ConsolidationOperatingCompany> q = Db.From<ConsolidationOperatingCompany>()
			.Join<FennoRel.Shared.ServiceModel.DTO.Core.Company>((x, y) => x.OperatingCompanyId == y.Id)
			.Where(x => x.CompanyId == request.CompanyId);

		return await Db.SelectAsync(q);
	}
	
	
	public async Task<List<ConsolidationJournalAggregationVisualization>> Get(ConsolidationJournalAggregationVisualizationRequest request)
	{
		// The request carries only the journal id, so the journal is loaded first to learn which
		// company's access to check.
		var consolidationJournal = await Db.LoadSingleByIdAsync<ConsolidationJournal>(request.Id);
		await CheckAccessToFinance(consolidationJournal.CompanyId);

		var journals = await _finRepo.GetJournalAggregationVisualization(request.Id);
		
		return journals;
	}

	public async Task<ConsolidationAccount> Patch(ConsolidationAccountPatchRequest request)
	{
		await CheckAccessToFinance(request.CompanyId);

		var existingAccount = await Db.LoadSingleByIdAsync<ConsolidationAccount>(request.Id);
		// When the stored account belongs to another company than the request names, the caller
		// must have finance access to both companies.
		if (existingAccount != null && existingAccount.CompanyId != request.CompanyId)
		{
			await CheckAccessToFinance(existingAccount.CompanyId);
		}

		var patchDataObject = new ConsolidationAccountPatchObject() { CompanyId = request.CompanyId, ExternalChange = false, ObjectId = request.Id, CompanyName = request.CompanyId.ToString() };
		patchDataObject.PatchRequest = request;
		var rc = await Patch(patchDataObject, new ConsolidationAccount(), true);

		if (request.OperatingAccountId != null)
		{
			var operatingAccount = await Db.LoadSingleByIdAsync<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceAccount>(request.OperatingAccountId);
		}	
		
		// The account is read again after patching, so the caller gets the stored state rather
		// than the request's values.
		var consolidationAccount = await Db.LoadSingleByIdAsync<ConsolidationAccount>(request.Id);
		
		return consolidationAccount;
	}
}
	
/// <summary>
/// Declares no members of its own and only binds the inherited audit data to ConsolidationAccount.
/// </summary>
public class ConsolidationAccountPatchObject : BaseAuditData<ConsolidationAccount> { };
