// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BalanceSheet; (namespace held by no part)
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.Json; (namespace held by no part)
// using WorkBook.RestEngine.Shared.PostingConfig; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Requests.Posting; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Settings.PostConfiguration; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.ApplicationCache; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.Finances; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Financial.GeneralLedger; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Posting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Settings.InvoiceConfiguration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Requests.Action.Settings.PostConfiguration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Action.Settings.Posting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Responses.Settings.Posting; (namespace held by no part)
using WorkBook.Utility.Abstractions;
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Settings.DataAccess.Posting.Configuration; (namespace held by no part)
using ServiceStack.OrmLite;
using ServiceStack.Text;
// using WorkBook.FinanceAdministration.Module.PurchaseInvoices.Logic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Dimension.DimensionOperation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.JobDimension; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Responses.Action.Settings.PostConfiguration; (namespace held by no part)
using Microsoft.Data.SqlClient;
// using WorkBook.Settings.DataAccess.PostConfiguration; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Posting; (namespace held by no part)
using System.Linq.Expressions;

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration {
	[Authenticate]
	public partial class PostSpecificationService : WorkBookService {
		/// <summary>
		/// Returns the union of configuration dimension records matching any of the requests, not a
		/// per-request result.
		/// </summary>
		public async Task<List<FinancePostingConfigurationDimension>> Get(FinancePostingConfigurationDimensionsRequest[] requests) {
			SqlExpression<FinancePostingConfigurationDimension> from = Db.From<FinancePostingConfigurationDimension>();

			// join to values   
			IEnumerable<WBMultiValues> values = from x in requests select new WBMultiValues { Id1 = x.CompanyId, Bool2 = x.EnabledForClientJobs, Bool3 = x.EnabledForProspectJobs, Bool4 = x.OnlyProjectRetainerDeliveryJobs, Bool5 = x.Billable };
			string key_co = from.Column(x => x.CompanyId);
			string key_en_cj = from.Column(x => x.EnableForClientJobs);
			string key_en_pj = from.Column(x => x.EnableForProspectJobs);
			string key_en_pr = from.Column(x => x.OnlyProjectRetainerDeliveryJobs);
			string key_bi = from.Column(x => x.Billable);
			List<string> joins = [];
			joins.Add($"({key_co} = I.Id1 OR I.Id1 IS NULL)");
			joins.Add($"({key_en_cj} = I.Bool2 OR I.Bool2 IS NULL)");
			joins.Add($"({key_en_pj} = I.Bool3 OR I.Bool3 IS NULL)");
			joins.Add($"({key_en_pr} = I.Bool4 OR I.Bool4 IS NULL)");
			joins.Add($"({key_bi} = I.Bool5 OR I.Bool5 IS NULL)");
			// Each criterion matches when the row's column equals the request value or the request
			// leaves it null, so a null field acts as a wildcard; a request with every field null
			// matches every row.
			from.CustomJoin($" INNER JOIN #multivalues I ON {joins.Join(" AND ")}");
			// The join reads the request criteria from a temporary table built from this
			// parameter, one row per request, so all requests are matched in a single query.
			from.Params.Add(WBIds.CreateMultiUniqueValuesSqlParameter("multivalues", values));

			from.Select(x => x.Id);
			// Rows matched by several requests come back once per match, so ids are grouped to
			// keep each record once before loading the full records.
			from.GroupBy(x => x.Id);
			List<int> ids = await Db.WBSelectAsync<FinancePostingConfigurationDimension, int>(from);
			List<FinancePostingConfigurationDimension> financePostingConfigurationDimensions = await Db.WBSelectByIdsAsync<FinancePostingConfigurationDimension>(ids);
			return financePostingConfigurationDimensions;
		}
		/// <summary>
		/// Result is keyed by job id, so duplicate requests for the same job yield one entry.
		/// </summary>
		public async Task<Dictionary<int, FinancePostingConfigurationDimensionResponse>> Get(GetPostSpecificationForJobByJobIdRequest[] requests) {
			// collect criteria for posting configuration
			IEnumerable<int> jobIds = requests.Select(x => x.JobId).Distinct();

			SqlExpression<Job> jq = Db.From<Job>()
				.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
				.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);
			// Inner joins to project and customer mean a job without both is left out of the
			// result instead of raising an error.
			jq.WBIn(x => x.Id, jobIds);
			jq.Select<Job, Customer>((j, c) => new { Id = j.Id, CompanyId = j.CompanyId, CustomerId = c.Id, Billable = j.Billable, ProjectRetainerDeliveryJob = j.ProjectRetainerDeliveryJob });
			List<(int JobId, int CompanyId, int CustomerId, bool Billable, bool ProjectRetainerDeliveryJob)> jobmetas = await Db.WBSelectAsync<Job, (int JobId, int CompanyId, int CustomerId, bool Billable, bool ProjectRetainerDeliveryJob)>(jq);

			// add dims for each job on customer
			var jobdims = (await ResolveAsync<List<DimensionValue>>(jobIds.Select(x => new JobDimensionValuesRequest { Id = x }).ToArray(), "GET", null)).ToDictionary(x => x.Id);
			(int, GetPostSpecificationForJobRequest) getRequest((int JobId, int CompanyId, int CustomerId, bool Billable, bool ProjectRetainerDeliveryJob) x) => (x.JobId, new GetPostSpecificationForJobRequest { JobId = x.JobId, CompanyId = x.CompanyId, CustomerId = x.CustomerId, Billable = x.Billable, ProjectRetainerDeliveryJob = x.ProjectRetainerDeliveryJob, Dimensions = [.. jobdims[x.JobId].Dims] });
			return (await getPostingConfigurationForJob<int>(jobmetas.Select(getRequest).ToArray())).ToDictionary(x => x.Item1, y => y.Item2);
		}
		public async Task<PostSpecificationAccount> Patch(PostSpecificationAccountPatchRequest request) {
			IPatchDataObject<PostSpecificationAccount> obj = await this.PatchObject<PostSpecificationAccount>(_userSessionProvider, request.Patch);
			// The post specification and job account number are fixed once created; a patch
			// touching them is refused.
			obj.CheckForDisallowedChanges(x => new { x.PostSpecificationId, x.JobAccountNumber });
			// Finance access to the company of the account's post specification is needed for any patch.
			await CheckAccessToFinance((await Db.SingleByIdAsync<PostSpecification>(obj.Original.PostSpecificationId))?.CompanyId, true);

			// The account checks run only when the account id changes to a non-null value, so clearing the
			// account skips them.
			if (obj.Changed(x => x.AccountId) && obj.Current.AccountId != null) {
				var account = await Db.SingleByIdAsync<FinanceAccount>(obj.Current.AccountId);
				if (account is not null) {
					// Access is checked against the account's own company, requiring both invoice
					// view and job posting edit rights.
					await CheckAccess(account.CompanyId, CompanyEmployeeAccess.InvoicesView | CompanyEmployeeAccess.JobPostingEdit);
					if (account.Blocked) {
						throw new WorkBookMessageException(GetMessage(MessageEnum._40000019), MessageEnum._40000019);
					}
					// Only single or fine-structure accounts can take postings; any other account
					// type is refused.
					if (account.AccountType is not FinanceAccountType.Single and not FinanceAccountType.FineStructure) {
						throw new WorkBookMessageException(GetMessage(MessageEnum._63763), MessageEnum._63763);
					}
				} else {
					// A changed account id that points to no existing account is refused rather
					// than saved.
					throw new WorkBookMessageException(GetMessage(MessageEnum._40000016), MessageEnum._40000016);
				}
			}

			return await obj.Execute(true);
		}
	}
}
