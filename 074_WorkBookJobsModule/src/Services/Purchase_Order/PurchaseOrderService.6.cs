using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Media.Enums; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Laborcost; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Jobs.Purchase_Order; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Job.Line_Item.Custom_Values; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Line_Items; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Line_Item.External_Data; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
// using WorkBook.Shared.ServiceModel.Requests.Security.Approvals; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Estimates; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Scheduling.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ServiceExtensions; (namespace held by no part)
// using WorkBook.Shared.Utility.Mail; (namespace held by no part)
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using WorkBook.AI.Interfaces;
// using WorkBook.AI.Interfaces.DTOs; (namespace held by no part)
// using WorkBook.Conversation.BusinessModel.Cache; (namespace held by no part)
// using WorkBook.Conversation.BusinessModel.Extensions.Core.ExtensionMethods.ConversationExtensions.Part; (namespace held by no part)
// using WorkBook.Conversation.BusinessModel.Extensions.Core.ExtensionMethods.UserExtensions.Part; (namespace held by no part)
// using WorkBook.Conversation.BusinessModel.Extensions.Module.Extensions.MailExtensions; (namespace held by no part)
// using WorkBook.Conversation.Module.Service.QueryRequests; (namespace held by no part)
// using WorkBook.Conversation.ServiceModel.DTO.Conversation; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
// using WorkBook.Jobs.Module.Extensions; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Dimensions; (namespace held by no part)
using WorkBook.RestEngine.Shared;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Logic.Cache; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;
// using WorkBook.Shared.ServiceModel.DTO.Security.Role; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.LineCostTracking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
// using WorkBook.Shared.ServiceModel.Requests.Job.LaborCost; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Line_Item.Options; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders.CAPEX; (namespace held by no part)
using WorkBook.Utility.Abstractions;
namespace WorkBook.Jobs.Module.Services.Purchase_Order;

public partial class PurchaseOrderService : WorkBookService
{

	/// <summary>
	/// Returns one entry per requested order that was found, grouped by job. Each entry's activity
	/// amounts are in the job's company currency.
	/// </summary>
	public async Task<IEnumerable<PurchaseOrderJobCostVisualization>?> Get(PurchaseOrderJobSpendRequest[] requests)
    {
	    var purchaseOrders = await this.Db.WBSelectByIdsAsync<PurchaseOrder>(requests.Select(x => x.PurchaseOrderId));
	    // Group the requested orders by job so each job's company currency and approved set are
	    // resolved once.
	    var purchaseOrderJobLookup = purchaseOrders.ToLookup(x => x.JobId);

	    var jobC = this.Db.From<Company>();
	    
	    jobC.Join<Job>((comp, j) => j.CompanyId == comp.Id);
		jobC.WBIn<Company, Job>(x => x.Id, purchaseOrderJobLookup.Select(x => x.Key));
		jobC.Select<Company, Job>((comp, j) => new { JobId = j.Id, CurrencyTableId = comp.CurrencyTableID, CurrencyId = comp.CurrencyID });
		
		// The tuple is read as (JobId, CurrencyTableId, CurrencyId), matching the order of the
		// projection above.
		var jobCompaniesList = await this.Db.WBSelectAsync<Company, ValueTuple<int, int, int>>(jobC);
		
		// ToDictionary throws if the same job id comes back twice.
		var jobCompanies = jobCompaniesList.ToDictionary(x => x.Item1);
		
		var q = this.Db.From<PurchaseOrder>();
		
		q.WBIn(x => x.JobId, purchaseOrderJobLookup.Select(x => x.Key));
		// This relies on the numeric order of the status values: every status from Open through
		// Approved, inclusive, counts toward the job total.
		q.Where(x => x.Status <= (int)PurchaseOrderStatus.Approved && x.Status >= (int)PurchaseOrderStatus.Open);
		
		// This overwrites the requested orders. They are already captured in
		// purchaseOrderJobLookup, so nothing downstream needs them.
		purchaseOrders = await this.Db.WBSelectAsync<PurchaseOrder>(q);
		var jobApprovedPOLookup = purchaseOrders.ToLookup(x => x.JobId);
		

		List<PurchaseOrderJobCostVisualization> poJobCosts = new List<PurchaseOrderJobCostVisualization>();

		foreach (var jobPOGrouping in purchaseOrderJobLookup)
		{
			// The indexer throws KeyNotFoundException if the job had no company row.
			var currencyData = jobCompanies[jobPOGrouping.Key];
			// A lookup returns an empty sequence for a job with no orders in range. The
			// approved-total request then carries no ids.
			var approvedPOGrouping = jobApprovedPOLookup[jobPOGrouping.Key];
			
			var approvedTotal = await this.Get(
				new PurchaseOrderDetailActivityCostVisualizationRequest
				{
					CurrencyId = currencyData.Item3,
					CurrencyTableId = currencyData.Item2,
					PurchaseOrderIds = approvedPOGrouping.Select(x => x.Id).ToArray()
				});


			// This throws if the approved totals contain the same activity twice.
			var approvedJobAmount = approvedTotal.ToDictionary(x => x.ActivityId, x => x.Amount);

			List<PurchaseOrderJobCostVisualization> visualizations = new List<PurchaseOrderJobCostVisualization>();
			
			foreach (var item in jobPOGrouping)
			{
				// Orders already counted in the approved set, and closed orders, get the approved
				// totals alone. Adding their own amounts again would count them twice.
				if (approvedPOGrouping.Any(y => y.Id == item.Id) || item.Status == (int)PurchaseOrderStatus.Closed)
				{
					visualizations.Add(new PurchaseOrderJobCostVisualization
					{
						ActivityAmounts = approvedJobAmount,
						PurchaseOrderId = item.Id
					});
					continue;
				}
				
				// Orders outside the counted set are costed on their own and added to the job
				// totals.
				var itemVison = await this.Get(new WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders.PurchaseOrderDetailActivityCostVisualizationRequest
				{
					CurrencyId = currencyData.Item3,
					CurrencyTableId = currencyData.Item2,
					PurchaseOrderIds = new []{item.Id}
				});

				var itemAmounts = itemVison.ToDictionary(x => x.ActivityId, x => x.Amount);
				
				foreach (var itemAmount in itemAmounts)
				{
					// Make sure the key exists before the += below, which would otherwise throw
					// for an activity that has no approved amount. For example, approved {A:100}
					// plus an order with {A:20, B:5} gives {A:120, B:5}.
					approvedJobAmount.GetOrAdd(
						itemAmount.Key, key =>  decimal.Zero);
					approvedJobAmount[itemAmount.Key] += itemAmount.Value;
				}
				
				visualizations.Add(new PurchaseOrderJobCostVisualization
				{
					ActivityAmounts = approvedJobAmount,
					PurchaseOrderId = item.Id
				});
			}

			poJobCosts.AddRange(visualizations);
		}

		return poJobCosts;
    }
}
