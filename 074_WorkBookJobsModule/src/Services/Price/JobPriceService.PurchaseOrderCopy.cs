/*
 * Copies job quote lines onto purchase orders, choosing the layout from the request's Method.
 * Method 1 creates one order per line. Method 3 adds every line to one order, either the requested
 * one or one created for the first line. Method 2 creates one order per supplier, and method 4 one
 * per currency and supplier pair. Each path builds a string patch for the order header, applies it
 * through an internal update, then inserts one detail per line and hands that detail to the
 * duplicate routine when the order keeps amounts per detail. UpdateActivityForPurchase loads the
 * quotes that CopyToPurchaseOrdersAsync uses for rate lookups and grouping, while
 * UpdatePriceForPurchase writes the request's suppliers to the stored lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Jobs.Module.Services.Price;

/// <summary>
/// Service class for job price lines
/// </summary>
public partial class JobPriceService : WorkBookService
{
	/// <summary>
	/// Stores the suppliers of the request's price data on the quote lines: a line given a supplier takes it, a line given
	/// none keeps its own.
	/// </summary>
	/// <param name="request">Request object</param>
	private async Task UpdatePriceForPurchase(JobPricePurchaseOrderCopyRequest request)
	{
		var supplierByLine = request.PriceData.Where(x => x.Value != null).ToDictionary(x => x.Key, x => x.Value);
		// With no supplier to store, the method returns before any query runs.
		if (supplierByLine.Count == 0)
			return;

		var query = Db.From<JobPriceActivity>();
		// Only the lines named in the map are loaded, so the indexer in the loop always finds its
		// key; ids that match no row are simply not updated.
		query.WBIn(x => x.Id, supplierByLine.Keys);
		var lines = await Db.WBSelectAsync(query);
		foreach (var line in lines)
		{
			line.SupplierId = supplierByLine[line.Id];
		}
		// All loaded rows are written back in one call, after every supplier has been set.
		await Db.UpdateAllAsync(lines);
	}

	/// <summary>
	/// Writes the quote lines onto purchase orders by the request's method (CopyToPurchaseOrdersAsync), with the quotes of
	/// the lines.
	/// </summary>
	/// <param name="request">Request object</param>
	/// <param name="items">Price lines to copy</param>
	private async Task UpdateActivityForPurchase(JobPricePurchaseOrderCopyRequest request, List<JobPriceActivity> items)
	{
		// Each distinct quote is read once and keyed by id. The copy indexes this map by a line's
		// PriceId for quote dates and currencies, so every line's quote must be in it. The
		// returned order id is not used here.
		var priceQuoteMap = (await Db.WBSelectByIdsAsync<JobPrice>(items.Select(x => x.PriceId).Distinct())).ToDictionary(x => x.Id);
		await CopyToPurchaseOrdersAsync(request, items, priceQuoteMap);
	}

	/// <summary>
	/// Copy job price lines to purchase orders
	/// </summary>
	/// <param name="request">Request object</param>
	/// <param name="items">Price lines to copy</param>
	/// <param name="priceQuoteMap">Price quotes by id</param>
	/// <returns>Id of the last purchase order written</returns>
	private async Task<int> CopyToPurchaseOrdersAsync(JobPricePurchaseOrderCopyRequest request, List<JobPriceActivity> items, Dictionary<int, JobPrice> priceQuoteMap)
	{
		// roundFactor scales override rates, defaultPriceFactor is the weighted margin used when a
		// group's cost is zero, and outputId stays 0 if no order is written.
		int roundFactor = 100;
		int defaultPriceFactor = 1;
		int outputId = 0;
		// This set of the job's active activities decides which line activities count. Lines
		// outside it get no activity on their detail, or, in methods 1 and 3, stop the copy.
		var list = await ResolveAsync<List<Activity>>(new ActivitiesRequest()
			{
				JobId = request.JobId,
				Active = true,
				AllowAllExpense = true
			}
		);
		var activityById = list.ToDictionary(x=>x.Id,x=>x);
		// Set per line from the order's AmountSpecification. When true, units and unit cost go on
		// each detail; otherwise they are summed into the order header.
		bool multipleamounts = false;
		// This variable is kept across iterations so method 3 can keep adding to one order. The
		// update at the end of each iteration replaces it with the patched header.
		PurchaseOrder? purchaseOrder = null;

		switch (request.Method) {
			case 1:
			case 3:
				for (int index = 0; index < items.Count(); index++)
				{
					var item = items[index];
					decimal? unitNumber = null;
					decimal? externalCostCurrency = null;
					Activity? ski = new Activity();
					int? activityId = null;
					// In methods 1 and 3 every line needs an activity from the job's active list.
					// The first line without one throws NoCopiedActivityFound and ends the copy.
					if (item.ActivityId != null && activityById.ContainsKey(item.ActivityId.Value))
					{
						ski = await ResolveAsync<Activity>(new ActivityRequest {
							Id = item.ActivityId.Value
						}, HttpMethods.Get);
						activityId = item.ActivityId;
					}
					else
					{
						throw MessageException(MessageEnum.NoCopiedActivityFound);
					}
					// Method 1 creates a new order for every line. Method 3 creates one only while
					// PurchaseId is null, and it later stores that order's id in
					// request.PurchaseId, so only its first line creates an order and the rest are
					// added to it.
					if (request.Method is 1 || (request.Method is 3 && request.PurchaseId == null))
					{
						purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderCreateRequest()
						{
							JobId = request.JobId
						}, HttpMethods.Put);
						if (ski == null && request.ActivityId != null)
						{
							ski = await ResolveAsync<Activity>(new ActivityRequest {
								Id = request.ActivityId.Value
							}, HttpMethods.Get);
						}
					}
					else if (purchaseOrder == null && request.PurchaseId != null)
					{
						// A requested existing order is read only once; later lines reuse the
						// header returned by the patch update.
						purchaseOrder = await Db.SingleByIdAsync<PurchaseOrder>(request.PurchaseId);
					}

					int purchaseOrderId = request.Method is 1 || (request.Method is 3 && request.PurchaseId == null) ? purchaseOrder!.Id : request.PurchaseId!.Value;
					decimal? customRate = null;
					// PriceData is indexed directly by line id, so each copied line needs an
					// entry. A null value means method 1 sets no supplier.
					var vendorid = request.PriceData[item.Id];
					Dictionary<string, string> patch = [];
					if (request.Method is 1)
					{
						var count = false;
						// The order is reread to get its AmountSpecification, currency and date
						// for the conversions below.
						var poStructure = await Db.SingleByIdAsync<PurchaseOrder>(purchaseOrderId);
						multipleamounts = poStructure.AmountSpecification;
						if (vendorid != null) {
							patch.Add("VendorResourceId", vendorid.ToString());
						}
						var jobCompanyId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>().Where(x=>x.Id==request.JobId).Select(x=>x.CompanyId));
						// count marks a line whose cost is in a currency other than the order's.
						// That holds when the request names a different currency, or when the line
						// has a purchase-currency record, whose amount and currency then replace
						// the line's own.
						if (request.CurrencyId != null && poStructure.CurrencyId != request.CurrencyId)
						{
							count = true;
						}
						else if(await Db.ExistsAsync<JobPriceActivityPurchaseCurrency>(x=>x.JobPriceActivityId==item.Id))
						{
							count = true;
							var pqCurrencyRecord = await Db.SingleAsync<JobPriceActivityPurchaseCurrency>(x=>x.JobPriceActivityId==item.Id);
							
							var rate = await Db.SingleAsync<JobPriceCurrencyReference>(x=>x.Id==pqCurrencyRecord.JobPriceCurrencyReferenceId);
							externalCostCurrency = pqCurrencyRecord.Amount;
							patch.Add("CurrencyId", rate.CurrencyId.ToString());
							if (rate.OverrideCurrencyRate != null)
							{
								var pq = priceQuoteMap[item.PriceId];
								var jobCompany = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(jobCompanyId);
								// The rate runs from the quote's currency to the job company's
								// currency on the quote's price date, using the company's currency
								// table or table 1 when it has none.
								var jcRate = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyRateLookupResult>(new CurrencyRateLookupRequest
								{
									Date = pq.PriceDate,
									FromCurrency = pq.CurrencyId,
									ToCurrency = jobCompany.CurrencyID,
									CurrencyTableId = jobCompany.CurrencyTableID??1
								}, HttpMethods.Get);

								// Dividing by roundFactor and multiplying back leaves the override
								// unchanged, so a factor of 1.5 and an override of 120 give 180,
								// which is sent as the detail's OverrideCurrencyRate.
								customRate = jcRate.Factor*(rate.OverrideCurrencyRate/roundFactor)*roundFactor;
							}
						}
						// With CopyHeader, the cost is converted from the order's currency into
						// the requested one, and the order is switched to the requested currency,
						// replacing any currency taken from a record. itemToUse is the same object
						// as item, so the converted cost replaces the line's value in memory.
						if (count && request.CopyHeader == true && item.ExternalCostCurrency != null && request.CurrencyId != null)
						{
							var itemToUse = item;
							itemToUse.ExternalCostCurrency = await ResolveAsync<decimal>(new CurrencyConvertRequest()
							{
								Amount = item.ExternalCostCurrency.Value,
								FromCurrencyId = poStructure.CurrencyId,
								ToCurrencyId = request.CurrencyId.Value,
								PerDate = poStructure.Date,
								CompanyId = jobCompanyId
							}, HttpMethods.Get);
							if (patch.ContainsKey("CurrencyId"))
							{
								patch["CurrencyId"] = request.CurrencyId.Value.ToString();
							}
							else
							{
								patch.Add("CurrencyId", request.CurrencyId.Value.ToString());
							}
						}
						// This runs only when the block above did not, converting the amount from
						// the requested currency into the order's currency; it needs a requested
						// currency.
						else if (count && item.ExternalCostCurrency != null && request.CurrencyId != null)
						{
							var itemToUse = item;
							itemToUse.ExternalCostCurrency = await ResolveAsync<decimal>(new CurrencyConvertRequest()
							{
								Amount = item.ExternalCostCurrency.Value,
								FromCurrencyId = request.CurrencyId!.Value,
								ToCurrencyId = poStructure.CurrencyId,
								PerDate = poStructure.Date,
								CompanyId = jobCompanyId
							}, HttpMethods.Get);
						}
						if (activityId != null)
						{
							patch.Add("ActivityId", activityId.Value.ToString());
						}
						// A missing margin is filled from the order's price list for the line's
						// activity, or the order's, priced on the delivery date or now. It is
						// stored on the line and becomes the order's price factor.
						if (item.ExternalProfit == null && (activityId != null || purchaseOrder!.ActivityId != null) && purchaseOrder!.PriceListId != null)
						{
							var itemToUse = item;
							itemToUse.ExternalProfit = await ResolveAsync<decimal?>(new PriceExternalProfitFactorRequest
							{
								JobId = purchaseOrder.JobId,
								ActivityId = activityId ?? purchaseOrder.ActivityId,
								PriceListId = purchaseOrder.PriceListId.Value,
								PriceLookupDate = purchaseOrder.DeliveryDate ?? DateTime.UtcNow,
							}, HttpMethods.Get);
						}
						patch.Add("PriceFactor", (item.ExternalProfit ?? 1).ToString());
					}
					if (request.Method is 3)
					{
						// Method 3 reacts only to a currency difference between the request and
						// the order. Purchase-currency records are not read here, and the company
						// id is fetched only when a conversion will run.
						var count = false;
						var poStructure = await Db.SingleByIdAsync<PurchaseOrder>(purchaseOrderId);
						multipleamounts = poStructure.AmountSpecification;
						int? jobCompanyId = null;
						if (request.CurrencyId != null && poStructure.CurrencyId != request.CurrencyId)
						{
							count = true;
							jobCompanyId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>().Where(x=>x.Id==request.JobId).Select(x=>x.CompanyId));
						}
						if (count && request.CopyHeader == true && item.ExternalCostCurrency != null && request.CurrencyId != null)
						{
							var itemToUse = item;
							itemToUse.ExternalCostCurrency = await ResolveAsync<decimal>(new CurrencyConvertRequest()
							{
								Amount = item.ExternalCostCurrency.Value,
								FromCurrencyId = poStructure.CurrencyId,
								ToCurrencyId = request.CurrencyId.Value,
								PerDate = poStructure.Date,
								CompanyId = jobCompanyId
							}, HttpMethods.Get);
							patch.Add("CurrencyId", request.CurrencyId.Value.ToString());
						}
						else if (count && item.ExternalCostCurrency != null)
						{
							var itemToUse = item;
							itemToUse.ExternalCostCurrency = await ResolveAsync<decimal>(new CurrencyConvertRequest()
							{
								Amount = item.ExternalCostCurrency.Value,
								FromCurrencyId = request.CurrencyId!.Value,
								ToCurrencyId = poStructure.CurrencyId,
								PerDate = poStructure.Date,
								CompanyId = jobCompanyId
							}, HttpMethods.Get);
						}
						// The margin is computed over all copied lines, not just the current one,
						// grouped by quote. Each group overwrites externalProfit, so the value
						// kept is the last group's; with a single quote it is that quote's figure.
						var priceGroups = items.GroupBy(x => x.PriceId).ToDictionary(x => x.Key, x => x.ToList());
						decimal? externalProfit = 0;
						foreach (var priceGroup in priceGroups)
						{
							// Average, Max and Min over nullable margins ignore nulls and give
							// null when every margin is null. An unlisted ProfitMarginCalculation
							// keeps 0.
							if (request.ProfitMarginCalculation == 0)
							{//Average
								externalProfit = priceGroup.Value.Average(x => x.ExternalProfit);
							}
							else if (request.ProfitMarginCalculation == 1)
							{	//Max
								externalProfit = priceGroup.Value.Max(x => x.ExternalProfit);
							}
							else if (request.ProfitMarginCalculation == 2)
							{
								//Min
								externalProfit = priceGroup.Value.Min(x => x.ExternalProfit);
							}
							else if (request.ProfitMarginCalculation == 3)
							{
								//Weighted
								decimal costSum = priceGroup.Value.Sum(x => (x.ExternalCostCurrency ?? 0) * (x.ExternalUnitNumber ?? 1));
								// The weighted option averages margins by line cost. Lines of 2
								// units at 100 with margin 1.2 and 1 unit at 50 with margin 1.5
								// give (240 + 75) / 250 = 1.26. A zero total cost falls back to
								// defaultPriceFactor.
								if (costSum == 0M)
								{
									externalProfit = defaultPriceFactor;
								}
								else {
									externalProfit = priceGroup.Value.Sum(x => (x.ExternalCostCurrency ?? 0) * (x.ExternalUnitNumber ?? 1) * (x.ExternalProfit ?? 1)) / costSum;
								}
							}
						}
						if (request.PurchaseId != null)
						{
							// On an existing order, the supplier is set only when every copied
							// line shares one non-null supplier.
							if (items.GroupBy(x => x.SupplierId).Count() == 1 && items.Select(x => x.SupplierId).FirstOrDefault() != null)
							{
								patch.Add("VendorResourceId", items.Select(x => x.SupplierId).FirstOrDefault().ToString());
							}
						}
						else
						{
							patch.Add("VendorResourceId", request.VendorResourceId.ToString());
							patch.Add("ActivityId", request.ActivityId.ToString());
							// Writing the new id back into the request sends later lines down the
							// existing-order path, so no further order is created.
							request.PurchaseId = purchaseOrderId;
						}
						patch.Add("PriceFactor", externalProfit.ToString());
					}

					// The patch carries the order's id alongside the changed fields.
					patch.Add("Id", purchaseOrderId.ToString());
					if (multipleamounts)
					{
						unitNumber = item.ExternalUnitNumber ?? 1;
						// The amount from a purchase-currency record takes precedence over the
						// line's own cost.
						externalCostCurrency = externalCostCurrency ?? item.ExternalCostCurrency;
					}
					else {
						// Header mode adds onto the current header: quantity 3 and cost 300 plus a
						// line of 2 units at 50 become quantity 5 and cost 400. A missing quantity
						// counts as 0, missing units as 1, and a null header cost makes the sum
						// null.
						decimal quantity = (purchaseOrder!.Quantity ?? 0) + (item.ExternalUnitNumber ?? 1);
						decimal? costCurrency = purchaseOrder.CostCurrency + (externalCostCurrency ?? item.ExternalCostCurrency) * (item.ExternalUnitNumber ?? 1);
						patch.Add("CostCurrency", costCurrency.ToString());
						patch.Add("Quantity", quantity.ToString());
					}

					// The returned header replaces purchaseOrder, so this line's detail margin and
					// the next line's totals read the patched values.
					purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateInternalRequest()
					{
						Patch = patch,
						SkipActivityCheck = true,
						AllowEditHeaderAmounts = true
					}, HttpMethods.Patch);
					// Unit and UnitCost stay null in header mode. The detail margin is the line's
					// own for the weighted option and the order's price factor otherwise.
					var purchaseOrderdetailId = await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailInsertRequest()
					{
						PurchaseId = purchaseOrderId,
						Subject = activityId != null ? ski!.ActivityText : string.Empty,
						Contents = item.ActivityText,
						Unit = unitNumber,
						UnitCost = externalCostCurrency,
						ActivityId = activityId,
						ProfitMargin = request.ProfitMarginCalculation == 3 ? item.ExternalProfit : purchaseOrder.PriceFactor,
						OverrideCurrencyRate = customRate
					},HttpMethods.Put);
					
					if (multipleamounts)
					{
						// The new detail's id is passed to DuplicateJobPurchaseOrderDetail only
						// when amounts are kept per detail.
						await RunInProcessAsync(() => WorkBook.Jobs.Logic.Duplicate.DuplicateJobPurchaseOrderDetail(Db,purchaseOrderdetailId.Id));
					}
					// After the loop this holds the order written for the last line.
					outputId = purchaseOrderId;
				}
				break;
			case 2:
			{
				// Methods 2 and 4 apply the request's non-null suppliers to the lines in memory
				// only.
				foreach (var item in items) {
					var supplierId = request.PriceData[item.Id];
					if (supplierId != null) {
						item.SupplierId = supplierId;
					}
				}
				// Lines without a supplier share key -1, so they go to one order that gets no
				// supplier.
				var supplierGroups = items.GroupBy(x => x.SupplierId ?? -1).ToDictionary(x => x.Key, x => x.ToList());
				foreach (var supplierGroup in supplierGroups)
				{
					var poStructure = await ResolveAsync<PurchaseOrder>(new PurchaseOrderCreateRequest()
					{
						JobId = request.JobId
					}, HttpMethods.Put);
					int? activityId = null;
					// The join keeps lines whose activity is in the job's active list. The
					// smallest such activity id becomes the order's activity, and a group with
					// none leaves it unset.
					var matchedLines = supplierGroup.Value.Join(list, x => x.ActivityId, y => (int?)y.Id, (x, y) => x);
					if (matchedLines.Any())
					{
						activityId = matchedLines.Min(x => x.ActivityId);
					}

					// The margin follows the same rules as method 3, but over one supplier group.
					decimal? externalProfit = 0;
					if (request.ProfitMarginCalculation == 0)
					{//Average
						externalProfit = supplierGroup.Value.Average(x => x.ExternalProfit);
					}
					else if (request.ProfitMarginCalculation == 1)
					{	//Max
						externalProfit = supplierGroup.Value.Max(x => x.ExternalProfit);
					}
					else if (request.ProfitMarginCalculation == 2)
					{
						//Min
						externalProfit = supplierGroup.Value.Min(x => x.ExternalProfit);
					}
					else if (request.ProfitMarginCalculation == 3)
					{
						//Weighted
						decimal costSum = supplierGroup.Value.Sum(x => (x.ExternalCostCurrency ?? 0) * (x.ExternalUnitNumber ?? 1));
						if (costSum == 0M)
						{
							externalProfit = defaultPriceFactor;
						}
						else {
							externalProfit = supplierGroup.Value.Sum(x => (x.ExternalCostCurrency ?? 0) * (x.ExternalUnitNumber ?? 1) * (x.ExternalProfit ?? 1)) / costSum;
						}
					}

					Dictionary<string, string> patch = [];
					patch.Add("Id", poStructure.Id.ToString());
					if (supplierGroup.Key != -1) {
						patch.Add("VendorResourceId", supplierGroup.Key.ToString());
					}
					// The currency is set only when requested, and costs are not converted in this
					// method.
					if (request.CurrencyId != null) {
						patch.Add("CurrencyId", request.CurrencyId.ToString());
					}
					if (activityId != null) {
						patch.Add("ActivityId", activityId.Value.ToString());
					}
					patch.Add("PriceFactor", externalProfit.ToString());
					poStructure = await ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateInternalRequest()
					{
						Patch = patch,
						SkipActivityCheck = true,
						AllowEditHeaderAmounts = true
					}, HttpMethods.Patch);

					foreach (var line in supplierGroup.Value) {
						var ski = new Activity();
						int? lineActivityId = null;
						// Unlike methods 1 and 3, a line without a listed activity is still
						// copied, with an empty Subject and no activity.
						if (line.ActivityId != null && activityById.ContainsKey(line.ActivityId.Value))
						{
							ski = await ResolveAsync<Activity>(new ActivityRequest {
								Id = line.ActivityId.Value
							}, HttpMethods.Get);
							lineActivityId = line.ActivityId;
						}
						decimal? unitNumber = null;
						decimal? externalCostCurrency = null;
						if (poStructure.AmountSpecification)
						{
							unitNumber = line.ExternalUnitNumber ?? 1;
							externalCostCurrency = line.ExternalCostCurrency;
						}

						// No override rate is passed in this method.
						var purchaseOrderdetailId = await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailInsertRequest()
						{
							PurchaseId = poStructure.Id,
							Subject = lineActivityId != null ? ski.ActivityText : string.Empty,
							Contents = line.ActivityText,
							Unit = unitNumber,
							UnitCost = externalCostCurrency,
							ActivityId = lineActivityId,
							ProfitMargin = request.ProfitMarginCalculation == 3 ? line.ExternalProfit : poStructure.PriceFactor
						}, HttpMethods.Put);

						if (poStructure.AmountSpecification)
						{
							await RunInProcessAsync(() => WorkBook.Jobs.Logic.Duplicate.DuplicateJobPurchaseOrderDetail(Db,purchaseOrderdetailId.Id));
						}
					}

					outputId = poStructure.Id;
				}
				break;
			}
			case 4:
			{
				foreach (var item in items) {
					var supplierId = request.PriceData[item.Id];
					if (supplierId != null) {
						item.SupplierId = supplierId;
					}
				}
				// The job's company supplies the target currency and the currency table for
				// override-rate lookups.
				var companyQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>();
				companyQuery.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job>((c, j) => c.Id == j.CompanyId);
				companyQuery.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.Id == request.JobId);
				var jobCompany = await Db.SingleAsync(companyQuery);

				var query = Db.From<JobPriceActivityPurchaseCurrency>();
				query.Join<JobPriceCurrencyReference>((jpapc, jpcr) => jpapc.JobPriceCurrencyReferenceId == jpcr.Id);
				query.WBIn(x=>x.JobPriceActivityId,items.Select(x=>x.Id));
				query.Select<JobPriceActivityPurchaseCurrency, JobPriceCurrencyReference>((jpapc, jpcr) => new { jpapc.JobPriceActivityId, jpapc.Amount, OverrideRate = jpcr.OverrideCurrencyRate, jpcr.CurrencyId });
				// Each row pairs a line with its purchase-currency amount, override rate and
				// currency. ToDictionary requires at most one record per line.
				var currencyInformation = await Db.WBSelectAsync<JobPriceActivityPurchaseCurrency, (int JobPriceActivityId, decimal Amount, decimal? OverrideRate, int CurrencyId)>(query);
				var currencyInformationMap = currencyInformation.ToDictionary(x=>x.JobPriceActivityId);
				// Lines are grouped by currency and supplier, taking the currency from the line's
				// purchase-currency record or else from its quote. Two lines of one supplier in
				// different currencies therefore go to two orders.
				var itemGroups = items.ToLookup(x => (currencyInformationMap.TryGetValue(x.Id, out var info) ? info.CurrencyId : priceQuoteMap[x.PriceId].CurrencyId, x.SupplierId));
				foreach (var priceReferenceGroup in itemGroups)
				{
					var poStructure = await ResolveAsync<PurchaseOrder>(new PurchaseOrderCreateRequest()
					{
						JobId = request.JobId
					}, HttpMethods.Put);
					int? activityId = null;
					var matchedLines = priceReferenceGroup.Join(list, x => x.ActivityId, y => (int?)y.Id, (x, y) => x);
					// The requested activity wins if any line in the group has it; otherwise the
					// smallest listed activity is used.
					if (matchedLines.Any(x => x.ActivityId == request.ActivityId))
					{
						activityId = request.ActivityId;
					}
					else if (matchedLines.Any())
					{
						activityId = matchedLines.Min(x => x.ActivityId);
					}

					decimal? externalProfit = 0;
					if (request.ProfitMarginCalculation == 0)
					{//Average
						externalProfit = priceReferenceGroup.Average(x => x.ExternalProfit);
					}
					else if (request.ProfitMarginCalculation == 1)
					{	//Max
						externalProfit = priceReferenceGroup.Max(x => x.ExternalProfit);
					}
					else if (request.ProfitMarginCalculation == 2)
					{
						//Min
						externalProfit = priceReferenceGroup.Min(x => x.ExternalProfit);
					}
					else if (request.ProfitMarginCalculation == 3)
					{
						//Weighted
						decimal costSum = priceReferenceGroup.Sum(x => (x.ExternalCostCurrency ?? 0) * (x.ExternalUnitNumber ?? 1));
						if (costSum == 0M)
						{
							externalProfit = defaultPriceFactor;
						}
						else {
							externalProfit = priceReferenceGroup.Sum(x => (x.ExternalCostCurrency ?? 0) * (x.ExternalUnitNumber ?? 1) * (x.ExternalProfit ?? 1)) / costSum;
						}
					}

					Dictionary<string, string> patch = [];
					patch.Add("Id", poStructure.Id.ToString());
					if (priceReferenceGroup.Key.Item2 != -1) {
						patch.Add("VendorResourceId", priceReferenceGroup.Key.Item2.ToString());
					}
					// Every order is set to its group's currency.
					patch.Add("CurrencyId", priceReferenceGroup.Key.Item1.ToString());
					if (activityId != null) {
						patch.Add("ActivityId", activityId.Value.ToString());
					}
					patch.Add("PriceFactor", externalProfit.ToString());
					var purchaseOrderUpdated = await ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateInternalRequest()
					{
						Patch = patch,
						SkipActivityCheck = true,
						AllowEditHeaderAmounts = true
					}, HttpMethods.Patch);

					foreach (var line in priceReferenceGroup) {
						var ski = new Activity();
						int? lineActivityId = null;
						if (line.ActivityId != null && activityById.ContainsKey(line.ActivityId.Value))
						{
							ski = await ResolveAsync<Activity>(new ActivityRequest {
								Id = line.ActivityId.Value
							}, HttpMethods.Get);
							lineActivityId = line.ActivityId;
						}
						decimal? unitNumber = null;
						decimal? externalCostCurrency = null;
						if (purchaseOrderUpdated.AmountSpecification)
						{
							unitNumber = line.ExternalUnitNumber ?? 1;
							externalCostCurrency = line.ExternalCostCurrency;
						}

						decimal? overrideRate = null;
						// A record's amount replaces the line's cost even in header mode. Its
						// override rate is scaled as in method 1, so a factor of 1.5 and an
						// override of 120 give 180.
						if (currencyInformationMap.ContainsKey(line.Id))
						{
							externalCostCurrency = currencyInformationMap[line.Id].Amount;
							if (currencyInformationMap[line.Id].OverrideRate != null)
							{
								var pq = priceQuoteMap[line.PriceId];
								var jcRate = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyRateLookupResult>(new CurrencyRateLookupRequest
								{
									Date = pq.PriceDate,
									FromCurrency = pq.CurrencyId,
									ToCurrency = jobCompany.CurrencyID,
									CurrencyTableId = jobCompany.CurrencyTableID??1
								}, HttpMethods.Get);

								overrideRate = jcRate.Factor*(currencyInformationMap[line.Id].OverrideRate/roundFactor)*roundFactor;
							}
						}

						var purchaseOrderdetailId = await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailInsertRequest()
						{
							PurchaseId = purchaseOrderUpdated.Id,
							Subject = lineActivityId != null ? ski.ActivityText : string.Empty,
							Contents = line.ActivityText,
							Unit = unitNumber,
							UnitCost = externalCostCurrency,
							ActivityId = lineActivityId,
							ProfitMargin = request.ProfitMarginCalculation == 3 ? line.ExternalProfit : purchaseOrderUpdated.PriceFactor,
							OverrideCurrencyRate = overrideRate
						}, HttpMethods.Put);

						if (purchaseOrderUpdated.AmountSpecification)
						{
							await RunInProcessAsync(() => WorkBook.Jobs.Logic.Duplicate.DuplicateJobPurchaseOrderDetail(Db,purchaseOrderdetailId.Id));
						}
					}

					// The id of the last order this method writes is what the method returns.
					outputId = purchaseOrderUpdated.Id;
				}
				break;
			}
		}
		// Returns the id of the last order written, or 0 when there were no lines or the method is
		// not 1 to 4.
		return outputId;
	}
}
