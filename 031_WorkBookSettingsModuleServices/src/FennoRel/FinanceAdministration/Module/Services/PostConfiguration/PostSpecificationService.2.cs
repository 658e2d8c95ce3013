using System.Linq;

using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;

// using FennoRel.FinanceAdministration.API.Interfaces; (namespace held by no part)
// using FennoRel.Resource.Constants; (namespace held by no part)
// using FennoRel.Shared.Constants; (namespace held by no part)
using FennoRel.Shared.DataAccess;
using FennoRel.Shared.DataAccess.Extensions;
// using FennoRel.Shared.Media.Constants; (namespace held by no part)
// using FennoRel.Shared.Media.Interfaces; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Job; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Resources; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Company; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Communication; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Email; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.PostConfiguration; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Exceptions; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Posting; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Resources.MainData; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.Communication; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.PostConfiguration; (namespace held by no part)
// using FennoRel.Shared.Utility; (namespace held by no part)
// using FennoRel.RestEngine; (namespace held by no part)
// using FennoRel.Settings.DataAccess; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Responses.Settings.PostConfiguration; (namespace held by no part)
// using FennoRel.Settings.DataAccess.Repo.Services; (namespace held by no part)
// using FennoRel.Utility; (namespace held by no part)
// using FennoRel.Utility.Constants; (namespace held by no part)
// using FennoRel.Utility.Abstractions; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Company.LanguageNode; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.Company; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.Company.Common.LanguageNode; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Responses.Settings.Company; (namespace held by no part)

namespace FennoRel.FinanceAdministration.Module.Services.PostConfiguration;

[Authenticate]
public partial class PostSpecificationService : FennoRelService
{
	public async Task<PostSpecification> Post(PostSpecificationCreateRequest request)
	{
		await CheckAccess(request.CompanyId, TransactionalPostAccess);

		// A null or empty title is rejected before anything is written.
		if(string.IsNullOrEmpty(request.Title))
			throw new FennoRelMessageException(GetMessage(MessageEnum.MISSING_SPECIFICATION), MessageEnum.MISSING_SPECIFICATION);

		var newSpecification = new PostSpecification();

		newSpecification.CompanyId = request.CompanyId;
		newSpecification.Title = request.Title;
		// The number starts out equal to the title.
		newSpecification.Number = request.Title;
		newSpecification.PurchaseMethod = (byte)WorkStatus.InProgress;
		newSpecification.MaterialMethod = (byte)WorkStatus.InProgress;
		newSpecification.TimeMethod = (byte)WorkStatus.InProgress;

		long id = 0;

		await CreateTransactionAsync(async () =>
		{
			// The new identity is read back inside the transaction, and the row is reloaded
			// afterwards so the caller gets its stored values.
			id = (await Db.InsertAsync(newSpecification, selectIdentity: true)).ConvertTo<int>();
		});

		return await Db.SingleByIdAsync<PostSpecification>(id);
	}

	private async Task CheckCanDelete(int id)
	{
		// The serializable hint holds range locks on the matching job rows, so within the
		// surrounding transaction no job can start using this id before the delete.
		if (await Db.ExistsAsync(Db.WBFrom<Shared.ServiceModel.DTO.Job.Job>(SqlServerTableHint.Serializable).Where(x => x.FinancePostingConfigurationDimensionId == id)))
		{
			throw MessageException(MessageEnum.PREVENT_POST_CONFIG_DIMENSION_DELETE_DUE_TO_USED_SPEC);
		}
	}

	/// <summary>
	/// Resolves a posting configuration for each keyed request and returns them in request order;
	/// it throws if any request ends with no configuration.
	/// </summary>
	private async Task<List<(T, FinancePostingConfigurationDimensionResponse)>> GetImpl<T>(params (T key, GetPostSpecificationForJobRequest Request)[] requests)
	{
		var customerQuery = Db.From<Customer>();
		customerQuery.WBIn(x => x.Id, requests.Select(x => x.Request.CustomerId));
		customerQuery.Select(x => new { x.Id, x.TypeId });

		var customers = await Db.WBSelectAsync(customerQuery);

		var custtypelookup = customers.ToDictionary(x => x.Id, x => x.TypeId);
		var custtypes = new HashSet<short> { (short)CustomerType.Client, (short)CustomerType.Prospect };

		var dimensionRequests = new List<FinancePostingConfigurationDimensionsRequest>();

		// Only client and prospect customers get a dimension lookup; other types fall straight
		// through to the company defaults below. The indexer throws KeyNotFoundException if a
		// request's customer was not returned by the customer query.
		foreach (var (_, dimensionSource) in requests.Where(x => custtypes.Contains(custtypelookup[x.Request.CustomerId])))
		{
			var dimensionRequest = new FinancePostingConfigurationDimensionsRequest()
			{
				CompanyId = dimensionSource.CompanyId,
				Billable = dimensionSource.Billable,
			};

			switch (custtypelookup[dimensionSource.CustomerId])
			{
				case (short)CustomerType.Client:
					dimensionRequest.EnabledForClientJobs = true;
					break;
				case (short)CustomerType.Prospect:
					dimensionRequest.EnabledForProspectJobs = true;
					break;
				default:
					throw new NotImplementedException("Unhandled client type");
			}

			// Only a non-retainer job restricts the query, excluding dimensions limited to
			// retainer delivery jobs; for a retainer job the flag stays unset.
			if (!dimensionSource.ProjectRetainerDeliveryJob)
				dimensionRequest.OnlyProjectRetainerDeliveryJobs = false;

			dimensionRequests.Add(dimensionRequest);
		}

		// Dimensions are grouped by company and billability, so a request's candidates come from
		// every dimension request sharing that pair; customer type and retainer rules are applied
		// again per request below.
		var postConfigDimensionLookup = new Dictionary<(int CompanyId, bool Billable), List<FinancePostingConfigurationDimension>>();

		// The dimension query runs only if at least one request has a client or prospect customer.
		if (dimensionRequests.Count > 0)
		{
			var foundDimensions = await Get(dimensionRequests.ToArray());

			postConfigDimensionLookup = foundDimensions.GroupBy(x => (x.CompanyId, x.Billable))
				.ToDictionary(x => x.Key, y => y.ToList());
		}

		List<(T, FinancePostingConfigurationDimensionResponse)> results = [];

		var companyCustomerTypeQuery = Db.From<CompanyCustomerType>();
		companyCustomerTypeQuery.WBIn(x => x.CompanyId, requests.Select(x => x.Request.CompanyId));

		var companyCustomerTypeLookup = (await Db.WBSelectAsync(companyCustomerTypeQuery)).ToDictionary(x => (x.CompanyId, x.CustomerTypeId), x => (x.BillableSpecificationId, x.NonBillableSpecificationId));

		foreach (var r in requests)
		{
			var request = r.Request;

			int? postConfigId = null;
			int? postConfigDimensionId = null;

			if(postConfigDimensionLookup.TryGetValue((request.CompanyId, request.Billable), out var dimensionValues))
			{
				// The first dimension row, by ascending Priority, that is enabled for this
				// customer type, allowed for this job kind, and matches one of the job's dimension
				// values on both number and detail id. With no dimension values the join is empty
				// and no dimension is chosen.
				var dimension = dimensionValues
					.Where(x => (custtypelookup[request.CustomerId] == (short)CustomerType.Client ? x.EnabledForClientJobs : x.EnabledForProspectJobs)
						&& (request.ProjectRetainerDeliveryJob || !x.OnlyProjectRetainerDeliveryJobs))
					.Join(request.DimensionValues?.Data ?? [],
						x => new { Number = x.DimensionNumber, Value = (int?)x.DimensionDetailId },
						y => new { y.Number, y.Value },
						(x, y) => x)
					.OrderBy(x => x.Priority)
					.FirstOrDefault();

				if (dimension is not null)
				{
					postConfigId = dimension.FinancePostingConfigurationId;
					postConfigDimensionId = dimension.Id;
				}
			}

			// Company defaults for the customer type are used only when no dimension matched, and
			// in that case no dimension id is returned.
			if(!postConfigId.HasValue && companyCustomerTypeLookup.TryGetValue((request.CompanyId, custtypelookup[request.CustomerId]), out var postConfigIds))
			{
				postConfigId = request.Billable ? postConfigIds.BillableSpecificationId : postConfigIds.NonBillableSpecificationId;
			}

			// A zero specification id from the company defaults counts as missing, the same as no
			// match at all.
			if(postConfigId is null or 0)
			{
				throw MessageException(MessageEnum.MISSING_POST_SPECIFICATION_FOR_JOB);
			}

			results.Add((r.key, new()
			{
				FinancePostingConfigurationId = postConfigId.Value,
				FinancePostingConfigurationDimensionId = postConfigDimensionId,
			}));
		}

		return results;
	}
}
