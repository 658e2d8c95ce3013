/*
 * Answers a gross profit forecast virtualization request. It loads the forecast, its currency and
 * finance years, then the products, jobs, pipelines and review items that the request filters
 * select. These go, with stored visualization rows, into GetAllDataVirtualization. The computed
 * data is then checked against those selections: rows tied to a product, job, pipeline or review
 * that is no longer selected, and not referenced by any detail or dimension visualization, are
 * reported under Deleted and left out of Data. Local predicates over CompanyLayout and ResourceIds
 * carry the caller's access scope into the loaders that take them.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Common.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// Every step is awaited in sequence, and the order matters because later loaders take earlier
    /// results: pipeline company ids need the pipelines, and review items need those company ids
    /// plus the product and job id sets.
    /// </summary>
    public async Task<ProfitForecastVirtualization> Any(ProfitForecastVirtualizationRequest request)
    {
        var result = new ProfitForecastVirtualization();
        var profitForecast = await GetProfitForecast(request.ProfitForecastId);
        var currency = await GetCurrency(profitForecast.CurrencyId);
        // Finance years come from the forecast's year reference. They are used for loading jobs
        // and for the year ids passed to the customer-resource lookup.
        var financeYears = await GetFinanceYears(profitForecast.YearReference, true);

        // The access checks are local functions so they can be handed to loaders as delegates. A
        // company center is accessible when any center list in CompanyLayout.CompanyCenterLayout
        // contains an IdNameRelation built from its id.
        bool AccessToCompanyCenterIds(int companyCenterId) => CompanyLayout.CompanyCenterLayout.Values.SelectMany(x => x).Contains(new IdNameRelation(companyCenterId, string.Empty));
        bool AccessToCompanyOfficeIds(int companyOfficeId) => CompanyLayout.GetAllCompanyOfficeIds().Contains(companyOfficeId);
        // A resource is accessible when it is in ResourceIds or listed under the given contact
        // group. The group lookup runs only when the first test is false.
        bool AccessToResourceIds(int resourceId, int contactGroupId) => ResourceIds.Contains(resourceId) || CompanyLayout.ContactGroupToResourceLayout[contactGroupId].Contains(resourceId);

        var userProducts = await GetProducts(request.ProfitForecastId, request.ProductFilter);
        var userJobs = await GetJobs(request.ProfitForecastId, request.JobFilter, financeYears);
        var userPipelines = await GetPipelines(request.ProfitForecastId, request.BusinessFilter, request.YearFilter, request.ServiceStatus);
        // Maps the selected pipelines to company ids, which GetReviewItems and
        // GetAllDataVirtualization both take.
        var pipelineToCompanyIds = await GetInitialCompanyIdsForPipelines(userPipelines);
        
        
        
        var customerCounter = GetNewCustomerCounterCountVisualization(userPipelines);
        var customerToResourceRepresentative = GetCustomerToResourceRepresentative(userPipelines);
        var customerToProfitForecastResource = await GetCustomerToProfitForecastResource(profitForecast, financeYears.Select(y => y.Id).ToList(), customerToResourceRepresentative.Values.ToList());
        // When ResourceFilter is null, ?.Count yields null and null > 0 is false, so all resources
        // are loaded. With a filter of [3, 8], only resources 3 and 8 from Data.GetAll are kept.
        var filteredResources = request.ResourceFilter?.Count > 0 ? Data.GetAll<Resource>().Where(resource => request.ResourceFilter.Contains(resource.ResourceId)).ToList() : await GetAllResources();
        var userReviewItems = await GetReviewItems(request, pipelineToCompanyIds, userProducts.Select(x => x.Id).ToHashSet(), userJobs.Select(x => x.JobId).ToHashSet());
        
        var profitForecastDataDetailVisualizations = await GetProfitForecastDataDetailVisualizations(profitForecast.ProfitForecastId, request.FinanceYearFilter, AccessToCompanyCenterIds);
        var profitForecastDataDimensionVisualizations = await GetProfitForecastDataDimensionVisualizations(profitForecast.ProfitForecastId, request.FinanceYearFilter, AccessToCompanyCenterIds, AccessToCompanyOfficeIds);
        // Builds extra detail and dimension rows from pipelines, review items and the filtered
        // resources. They are appended to the stored rows below so that both sets go through
        // virtualization together.
        var serviceProvidedToPipelines = GetNominelResourceFilterVisualizations(userPipelines, userReviewItems, filteredResources);

        profitForecastDataDetailVisualizations.AddRange(serviceProvidedToPipelines.detail);
        profitForecastDataDimensionVisualizations.AddRange(serviceProvidedToPipelines.dimension);
        
        // Combines every loaded set, with the access predicates passed as a tuple. The returned
        // Data, DataDetail and DataDimension drive the deletion checks that follow.
        var virtualizationData = await GetAllDataVirtualization(userProducts, 
                                                          userJobs, 
                                                          userPipelines, 
                                                          pipelineToCompanyIds, 
                                                          userReviewItems, 
                                                          financeYears, 
                                                          profitForecastDataDetailVisualizations, 
                                                          profitForecastDataDimensionVisualizations, 
                                                          customerCounter,
                                                          customerToResourceRepresentative,
                                                          customerToProfitForecastResource,
                                                          profitForecast,
                                                          (AccessToCompanyCenterIds, AccessToResourceIds));

        // Each list keeps one data row per id whose id is absent from the current selection. For
        // example, if Data holds rows for products 4 and 7 and only product 4 was loaded,
        // productsToDelete holds the first row for product 7.
        var productsToDelete = virtualizationData.Data.DistinctBy(data => data.ProductId).Where(data => userProducts.All(p => p.Id != data.ProductId)).ToList();
        var jobsToDelete = virtualizationData.Data.DistinctBy(data => data.JobId).Where(data => userJobs.All(j => j.JobId != data.JobId)).ToList();
        var pipelinesToDelete = virtualizationData.Data.DistinctBy(data => data.PipelineId).Where(data => userPipelines.All(p => p.PipelineId != data.PipelineId)).ToList();
        var reviewsToDelete = virtualizationData.Data.DistinctBy(data => data.ReviewId).Where(data => userReviewItems.ReviewItemDimensions.All(r => r.ReviewId != data.ReviewId)).ToList();       
        
        // Ids of data rows referenced by any detail or dimension row. The filter below never
        // deletes these rows, whatever else matches them.
        var allVisualizations = virtualizationData.DataDetail
                                                  .Select(d => d.DataId)
                                                  .Concat(virtualizationData.DataDimension
                                                                            .Select(d => d.DataId))
                                                  .Distinct()
                                                  .ToHashSet();

        // Candidates are the forecast's stored rows tied to a removed product, job, pipeline or
        // review, plus virtualized rows whose pipeline already has a stored data pipeline.
        // Duplicates by id are dropped before the visualization exclusion, so a row with id 50 for
        // removed pipeline 12 is deleted unless 50 is in allVisualizations.
        var dataToDelete = Data.GetWhere<ProfitForecastData>(data => data.ProfitForecastId == profitForecast.ProfitForecastId
                                                                     && (
                                                                         (data.PipelineId != null && pipelinesToDelete.Select(p => p.PipelineId).Contains((int)data.PipelineId)) 
                                                                         || (data.ProductId != null && productsToDelete.Select(p => p.ProductId).Contains((int)data.ProductId)) 
                                                                         || (data.JobId != null && jobsToDelete.Select(p => p.JobId).Contains((int)data.JobId))
                                                                         || (data.ReviewId != null && reviewsToDelete.Select(p => p.ReviewId).Contains((int)data.ReviewId))))
                             .Concat(virtualizationData.Data.IntersectBy((await GetDataPipelines(profitForecast.ProfitForecastId)).Select(p => p.PipelineId), d => d.PipelineId))
                             .DistinctBy(d => d.ProfitForecastDataId)
                             .Where(d => !allVisualizations.Contains(d.ProfitForecastDataId))
                             .ToList();

        var dataPipelinesToCreate = new List<ProfitForecastDataPipeline>();
        var dataPipelinesToDelete = new List<ProfitForecastDataPipeline>();
        var jobsWithOccupationRespectedProducts = new List<int>();
        var jobsWithOccupationRespectedPipelines = new List<int>();
        
        result.ProfitForecast = profitForecast;
        // Returned Data excludes every row being deleted, so the client receives the surviving set
        // and the ids to drop separately.
        result.Data = [..virtualizationData.Data.ExceptBy(dataToDelete.Select(d => d.ProfitForecastDataId), d => d.ProfitForecastDataId)];
        result.DataDetail = new(profitForecastDataDetailVisualizations);
        result.DataDimension = new(profitForecastDataDimensionVisualizations);
        // GetDataPipelines is awaited again here and again for Deleted below, and each call is a
        // separate load.
        result.DataPipeline = [..(await GetDataPipelines(profitForecast.ProfitForecastId)).Concat(dataPipelinesToCreate)];
        // Inter-company data is filtered by the request's finance year and dimension layout, not
        // by the selections made above.
        result.DataInterCompany = await GetDataInterCompanies(profitForecast.ProfitForecastId, request.FinanceYearFilter, request.DimensionLayout);
      
        result.Jobs = userJobs;
        result.Pipelines = userPipelines;
        result.Products = userProducts;
        result.ReviewItemsDimensions = userReviewItems.ReviewItemDimensions;
        // Materials and milestones fall back to empty collections when null, while dimensions are
        // passed through as they are.
        result.ReviewItemsMaterials = userReviewItems.ReviewItemMaterials ?? [];
        result.ReviewItemsMilestones = userReviewItems.ReviewItemMilestones ?? [];

        result.Currency = currency;
        result.FinanceYears = financeYears;
        
        // Deleted lists ids for the client to remove: products, jobs, pipelines and reviews from
        // the rows found above, the deleted data ids, and the ids of the forecast's stored data
        // pipelines. The remaining kinds are sent empty.
        result.Deleted = new() 
        {
            Products = productsToDelete.Select(p => p.ProductId).ToList(),
            Jobs = jobsToDelete.Select(p => p.JobId).ToList(),
            Pipelines = pipelinesToDelete.Select(p => p.PipelineId).ToList(),
            ReviewItems = reviewsToDelete.Select(r => r.ReviewId).ToList(),
            Data = dataToDelete.Select(r => r.ProfitForecastDataId).ToList(),
            DataDetail = [],
            DataDimension = [],
            DataPipeline = [..(await GetDataPipelines(profitForecast.ProfitForecastId)).Select(p => p.ProfitForecastDataPipelineId).Concat(dataPipelinesToDelete.Select(p => p.ProfitForecastDataPipelineId))],
            DataInterCompany = [],
            Resources = [],
            CustomerCounters = []
        };

        result.JobsWithOccupationRespectedProducts = jobsWithOccupationRespectedProducts.ToHashSet();
        result.JobsWithOccupationRespectedPipelines = jobsWithOccupationRespectedPipelines.ToHashSet();
        
        // The NRF layout is derived from the virtualized dimension rows, and its representatives
        // and forecast resources feed the resource list below.
        result.NRFResourceIds = await GetNRFResourcesLayout(virtualizationData.DataDimension);
        // Collects resource ids from review dimensions (ResourceId, ProxyId, HourlawRate),
        // customer representatives, forecast resource representatives and the NRF layout. It drops
        // ids already listed as expected resources on returned data and any id of zero or below,
        // then loads the rest once. For example, ids [5, 5, 0, 9] with 9 expected yield a load of
        // 5 only.
        result.Resources = [..await GetResources(userReviewItems.ReviewItemDimensions.Select(rid => rid.ResourceId).Concat(userReviewItems.ReviewItemDimensions.Where(r => r.ProxyId is not null).Select(rid => (int)rid.ProxyId))
                                                                 .Concat(result.NRFResourceIds.SelectMany(p => p.Value.Representatives))
                                                                 .Concat(customerToResourceRepresentative.Values.Where(i => i is not null).Select(i => (int)i))
                                                                 .Concat(userReviewItems.ReviewItemDimensions.Where(r => r.HourlawRate is not null).Select(r => (int)r.HourlawRate))
                                                                 .Concat(customerToProfitForecastResource.Where(c => c.Value.Representative is not null).Select(c => (int)c.Value.Representative))
                                                                 .Concat(result.NRFResourceIds.SelectMany(p => p.Value.ProfitForecastResources))
                                                                 .Except(result.Data.SelectMany(d => d.ExpectedResources).Select(e => e.ResourceId))
                                                                 .Where(rid => rid > 0).ToHashSet())];
        // Counters come from the map built from the pipelines earlier, copied into a new
        // collection.
        result.CustomerCounters = new(customerCounter.Values);

        return result;
    }
}
