/*
 * Serves three read-only ServiceStack queries over finance visualization views: materials,
 * adjustments and sales invoices. Each handler first runs the finance access check for the
 * requested company. It then selects that company's rows posted on or before the request date,
 * optionally narrowed to one job. The rows go through stripJobAndCustomerNames with the same four
 * column names before being returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    /// <summary>
    /// ServiceStack rejects unauthenticated callers before any handler here runs.
    /// </summary>
    [Authenticate]
    public class ProjectPostingsSuggestionsService : WorkBookService
    {
        /// <summary>
        /// Unlike the adjustments and sales handlers, this one offers no job filter.
        /// </summary>
        public async Task<List<MaterialEntriesAllVisualization>> Get(
            MaterialsAllVisualizationRequest request
        )
        {
            // The check runs before any query, so a refused check ends the method without touching
            // the database.
            await CheckAccessToFinance(request.CompanyId, true);

            // The date bound is inclusive, so rows posted exactly on request.Date are returned.
            var query = Db.From<MaterialEntriesAllVisualization>()
                .Where(x => x.CompanyId == request.CompanyId)
                .Where(x => x.PostDate <= request.Date);

            var materials = await Db.SelectAsync(query);

            // Awaited before returning, so the caller gets the list only after
            // stripJobAndCustomerNames has processed it.
            await stripJobAndCustomerNames(
                materials,
                "Id",
                "JobName",
                "CustomerId",
                "CustomerName"
            );

            return materials;
        }

        public async Task<List<AdjustmentsAllVisualization>> Get(
            AdjustmentsAllVisualizationRequest request
        )
        {
            await CheckAccessToFinance(request.CompanyId, true);

            var adjustments = Db.From<AdjustmentsAllVisualization>()
                .Where(x => x.CompanyId == request.CompanyId)
                .Where(x => x.PostDate <= request.Date);

            // OrmLite's Where adds this condition to the same expression with AND, so discarding
            // its return value still narrows the query; the job id is matched against the view's
            // Id column.
            if (request.JobId is not null)
                adjustments.Where(x => x.Id == request.JobId.Value);

            var results = await Db.SelectAsync(adjustments);

            await stripJobAndCustomerNames(
                results,
                "Id",
                "JobName",
                "CustomerId",
                "CustomerName"
            );

            return results;
        }

        public async Task<List<SalesInvoicesAllVisualization>> Get(
            SalesAllVisualizationRequest request
        )
        {
            await CheckAccessToFinance(request.CompanyId, true);

            var sales = Db.From<SalesInvoicesAllVisualization>()
                .Where(x => x.CompanyId == request.CompanyId)
                .Where(x => x.PostDate <= request.Date);

            // When JobId is null, rows for every job of the company are returned.
            if (request.JobId is not null)
                sales.Where(x => x.Id == request.JobId.Value);

            var results = await Db.SelectAsync(sales);

            await stripJobAndCustomerNames(
                results,
                "Id",
                "JobName",
                "CustomerId",
                "CustomerName"
            );

            return results;
        }
    }
}
