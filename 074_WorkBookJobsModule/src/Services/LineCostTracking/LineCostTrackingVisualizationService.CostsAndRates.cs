/*
 * Exposes three line cost tracking visualization queries, and each delegates its data access
 * through UseConnectionWithId. Two overloads return what their query method yields as a list. The
 * array overload does more in memory: it loads price activity and potential actual prices using
 * the first request. It then drops price quote rows for keys that have custom details. Finally it
 * sums the remaining budgets for each request's item and purchase order and attaches that total to
 * a copy of the request's fields.
 */
using WorkBook.Conversation.Module;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module.Services.PurchaseOrder;
using WorkBook.Shared.Media.Bytes;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job.Purchase;
using WorkBook.Shared.ServiceModel.DTO.Job.ScopeItem;
using WorkBook.Shared.ServiceModel.DTO.Job.Tree.Results;
using WorkBook.Shared.ServiceModel.Enums.API;
using WorkBook.Shared.ServiceModel.IFPS;
using WorkBook.Shared.ServiceModel.Requests.Common;
using WorkBook.Shared.ServiceModel.Requests.Job.Tree;
using WorkBook.AI.Selvomex.Services;

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
	public partial class LineCostTrackingVisualizationService : WorkBookService
	{
		/// <summary>
		/// Whatever the query method yields is materialized so callers get a List.
		/// </summary>
		public async Task<List<PriceQuoteDetailPurchaseOrderCostsVisualization>> Get(PriceQuoteDetailPurchaseOrderCostsVisualizationRequest request)
		{
			IEnumerable<PriceQuoteDetailPurchaseOrderCostsVisualization> data = await UseConnectionWithId(request, GetPriceQuoteDetailPurchaseOrderCostsVisualization);
			return data.ToList();
		}
		public async Task<List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>> Get(PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest[] requests)
		{
			// The requests array must hold at least one element, because requests[0] is indexed
			// here with no guard. The first request alone drives both database reads, so all
			// requests are expected to share its job.
			List<JobPriceActivityPurchaseOrderDetail> priceActivity = await UseConnectionWithId(requests[0], GetPriceActivity);
			// Distinct keeps each job, sheet and item combination to a single custom details
			// check.
			List<(int jobId, int tsId, int itemId)> keys = priceActivity
				.Select(d => (d.JobId, d.TsId, d.ItemId))
				.Distinct()
				.ToList();
			// GetHasCustomDetails is called once for each distinct key, with that key's parts
			// passed in.
			var existsResults = await UseConnectionWithId(keys,
				(id, qqs) => GetHasCustomDetails(qqs, id.tsId, id.itemId, id.jobId));
			// The set's tuple order is tsId, itemId, jobId, and the Contains check below builds
			// its probe in that same order.
			HashSet<(int tsId, int itemId, int jobId)> keysWithCustomDetails = existsResults.ToHashSet();
			List<(int itemId, int jobId, int detailsSource, int tsId, int purchaseOrderId, decimal budget)> potentialActualPriceResults = await UseConnectionWithId<List<(int itemId, int jobId, int detailsSource, int tsId, int purchaseOrderId, decimal budget)>>(requests[0], GetPotentialActualPrices);
			// A row is kept only when purchase order, item and job pass the IsNull checks and the
			// job matches the first request. A price quote row is also dropped when its key has
			// custom details, so those details supersede the quote.
			List<(int itemId, int jobId, int detailsSource, int tsId, int purchaseOrderId, decimal budget)> potentialActualPrices = potentialActualPriceResults.Where(r => !r.purchaseOrderId.IsNull()
				&& !r.itemId.IsNull()
				&& !r.jobId.IsNull()
				&& r.jobId == requests[0].JobId
				&& !(r.detailsSource == (int)PriceQuoteDetailSource.PriceQuote && keysWithCustomDetails.Contains((r.tsId, r.itemId, r.jobId)))).ToList();
			List<WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.PurchaseOrderDetailsPriceQuoteBudgetVisualization> purchaseOrderDetails = new List<WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.PurchaseOrderDetailsPriceQuoteBudgetVisualization>();
			foreach (PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest request in requests)
			{
				// A null PurchaseOrderId matches no row, so such a request sums to zero.
				List<(int itemId, int purchaseOrderId, decimal budget)> internalResults = potentialActualPrices.Where(r => r.itemId == request.ItemId && r.purchaseOrderId == request.PurchaseOrderId).Select(s => (s.itemId, s.purchaseOrderId, s.budget)).ToList<(int itemId, int purchaseOrderId, decimal budget)>();
				// Sum of an empty list is zero. For example, two kept rows for item 5 and purchase
				// order 12 with budgets 100 and 50 give 150.
				decimal potentialActualPurchaseOrderPrice = internalResults.Sum(s => s.budget);
				// Every field is copied from the request except the summed price, and a null
				// purchase order id becomes 0.
				WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.PurchaseOrderDetailsPriceQuoteBudgetVisualization purchaseOrderDetail = new PurchaseOrderDetailsPriceQuoteBudgetVisualization
				{
					JobId = request.JobId,
					TsId = request.TsId,
					ItemId = request.ItemId,
					PurchaseOrderId = request.PurchaseOrderId ?? 0,
					PurchaseOrderNumber = request.PurchaseOrderNumber,
					Budget = request.Budget,
					PriceQuote = request.PriceQuote,
					IsUsed = request.IsUsed,
					IsMarkup = request.IsMarkup,
					TaxPercent = request.TaxPercent,
					SupplierId = request.SupplierId,
					CurrencyCode = request.CurrencyCode,
					SourceCurrencyCode = request.SourceCurrencyCode,
					BudgetSource = request.BudgetSource,
					DetailsSource = request.DetailsSource,
					PurchaseOrderMethod = request.PurchaseOrderMethod,
					PurchaseOrderDescription = request.PurchaseOrderDescription,
					PurchaseOrderStatus = request.PurchaseOrderStatus,
					PriceQuoteBudget = request.PriceQuoteBudget,
					PriceQuoteBudgetCurrency = request.PriceQuoteBudgetCurrency,
					SourcePurchaseOrderPrice = request.SourcePurchaseOrderPrice,
					PotentialActualPurchaseOrderPrice = potentialActualPurchaseOrderPrice
				};
				purchaseOrderDetails.Add(purchaseOrderDetail);
			}
			return purchaseOrderDetails.ToList<WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.PurchaseOrderDetailsPriceQuoteBudgetVisualization>();
		}
		/// <summary>
		/// The whole list is handed to the query method in one call rather than once per request.
		/// </summary>
		public async Task<List<PurchaseOrderExchangeRateVisualization>> Get(List<PurchaseOrderExchangeRateVisualizationRequest> requests)
		{
			IEnumerable<PurchaseOrderExchangeRateVisualization> data = await UseConnectionWithId(requests, GetPurchaseOrderExchangeRateVisualization);
			return data.ToList();
		}
	}
}
