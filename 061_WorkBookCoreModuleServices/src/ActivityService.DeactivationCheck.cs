/*
 * Checks whether a set of activities may be deactivated by probing the tables that still point at
 * them: financial partners, employees, mileage rates, subsistence allowances, materials, sales tax
 * codes, subscription items, job price items, invoice lines and purchase orders. Each check asks
 * only whether a matching row exists and adds one MessageEnum when it does, so the result lists
 * every kind of blocking reference found. When includeCompany is true, most checks also match the
 * company, either through the row's own company column or by joining through Job. The queries run
 * one after another on the shared Db connection.
 */
#region using

using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Core.DataAccess;
// using WorkBook.Core.DataAccess.Wrappers; (namespace held by no part)
// using WorkBook.Core.Logic.Wrappers; (namespace held by no part)
using WorkBook.License.Shared;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
// using WorkBook.Shared.ServiceModel.OpenApi.Polling; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Services.Core.Activity; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Wrappers; (namespace held by no part)

#endregion

namespace WorkBook.Core.Module.Services
{
	[Authenticate]
	public partial class ActivityService : WorkBookService
	{
		#region Helpers

		/// <summary>
		/// Returns the collected messages, each added at most once, in the order of the checks
		/// below. The activities sequence is enumerated many times, so a lazy sequence is
		/// re-evaluated for every query. When includeCompany is true every CompanyId must be set,
		/// because CompanyId.Value throws InvalidOperationException on null.
		/// </summary>
		private async Task<IEnumerable<MessageEnum>> CanDeactivateActivity(IEnumerable<(int ActivityId, int? CompanyId)> activities
			, bool includeCompany)
		{
			var result = new List<MessageEnum>();

			// An empty input skips every query and returns an empty list.
			if (activities.Any())
			{
				#region unreportable checks

				#region counterparty checks

				#region creditor

				// The company-aware branch passes one activity/company pair per input item, so a
				// creditor activity counts only within the company given with it.
				if (includeCompany)
				{
					var expFp = Db.From<FinancialPartner>()
						.WBMultiIn(x => x.CreditorActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));

					// Only existence matters, so one referring row or many gives the same single
					// message.
					if (await ServiceStackHacks.ExistsAsync(Db, expFp))
					{
						result.Add(MessageEnum.Activity_FinancialPartner_CreditorActivityNotReportable);
					}
				}
				else
				{
					var expFp = Db.From<FinancialPartner>()
						.WBIn(x => x.CreditorActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expFp))
					{
						result.Add(MessageEnum.Activity_FinancialPartner_CreditorActivityNotReportable);
					}
				}

				#endregion

				#region default

				if (includeCompany)
				{
					// Employees whose default activity is one of the inputs block deactivation,
					// matched per company in the same way as creditors.
					var expEmp = Db.From<Employee>()
						.WBMultiIn(x => x.DefaultActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));

					if (await ServiceStackHacks.ExistsAsync(Db, expEmp))
					{
						result.Add(MessageEnum.Activity_Employee_DefaultActivityNotReportable);
					}
				}
				else
				{
					var expEmp = Db.From<Employee>()
						.WBIn(x => x.DefaultActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expEmp))
					{
						result.Add(MessageEnum.Activity_Employee_DefaultActivityNotReportable);
					}
				}

				#endregion

				#endregion

				#region Personal expenses

				#region Mileage

				// Mileage rates and subsistence allowances follow the same pattern: a pair filter
				// with a company, or an activity-only filter without one.
				if (includeCompany)
				{
					var expMr = Db.From<MileageRate>()
						.WBMultiIn(x => x.ActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));

					if (await ServiceStackHacks.ExistsAsync(Db, expMr))
					{
						result.Add(MessageEnum.Activity_MileageRate_ActivityNotReportable);
					}
				}
				else
				{
					var expMr = Db.From<MileageRate>()
						.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expMr))
					{
						result.Add(MessageEnum.Activity_MileageRate_ActivityNotReportable);
					}
				}

				#endregion

				#region Subsistence allowances

				if (includeCompany)
				{
					var expSa = Db.From<SubsistenceAllowance>()
						.WBMultiIn(x => x.ActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));

					if (await ServiceStackHacks.ExistsAsync(Db, expSa))
					{
						result.Add(MessageEnum.Activity_SubsistenceAllowance_ActivityNotReportable);
					}
				}
				else
				{
					var expSa = Db.From<SubsistenceAllowance>()
						.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expSa))
					{
						result.Add(MessageEnum.Activity_SubsistenceAllowance_ActivityNotReportable);
					}
				}

				#endregion

				#endregion

				#region Materials

				// Materials, sales tax codes and subscription items are filtered by activity id
				// only, even when includeCompany is true, so a use in any company blocks.
				var expMtr = Db.From<MaterialTypedDTO>()
					.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

				if (await ServiceStackHacks.ExistsAsync(Db, expMtr))
				{
					result.Add(MessageEnum.Activity_Materials_ActivityNotReportable);
				}

				#endregion

				#region Sales tax

				var expStca = Db.From<SalesTaxCodeActivity>()
					.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

				if (await ServiceStackHacks.ExistsAsync(Db, expStca))
				{
					result.Add(MessageEnum.Activity_SalesTaxCodeActivity_ActivityNotReportable);
				}

				#endregion

				#region Subscriptions

				var expSubItems = Db.From<SubscriptionItem>()
					.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

				if (await ServiceStackHacks.ExistsAsync(Db, expSubItems))
				{
					result.Add(MessageEnum.Activity_SubscriptionItem_ActivityNotReportable);
				}

				#endregion

				#region Jobs

				#region Price items

				// Shared by the three job-linked checks below, and also by the second purchase
				// order query; each assignment replaces the previous rows.
				IList<(int CompanyId, int ActivityId)> jobActivityGroup;

				if (includeCompany)
				{
					// Price activities carry no company of their own, so the query walks Job to
					// JobPrice to JobPriceActivity and returns each distinct (CompanyId,
					// ActivityId) pair once through the GroupBy.
					var expJobActivity = Db.From<Job>();

					expJobActivity.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
					expJobActivity.Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
					expJobActivity.Select<Job, JobPriceActivity>((j, jpa) => new { j.CompanyId, jpa.ActivityId });
					expJobActivity.GroupBy<Job, JobPriceActivity>((j, jpa) => new { j.CompanyId, jpa.ActivityId });

					#region filters

					// The company and activity filters are independent IN lists, so the query can
					// return crossed pairs. With inputs (activity 1, company 10) and (activity 2,
					// company 20), a price item using activity 2 in company 10 passes both
					// filters.
					expJobActivity.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
					expJobActivity.WBIn<Job, JobPriceActivity>(x => x.ActivityId, activities.Select(x => x.ActivityId));

					#endregion

					// The tuple order (CompanyId, ActivityId) follows the projection above and
					// must match the tuple built in the Contains check below.
					jobActivityGroup = await Db.WBSelectAsync<Job, (int, int)>(expJobActivity);

					var groups = jobActivityGroup.ToWBHashSet();

					// The in-memory pair check discards crossed pairs such as (10, 2) from the
					// example, so only an exact input pair triggers the message.
					if (activities.Any(x => groups.Contains((x.CompanyId.Value, x.ActivityId)))) //might still be false positive, but quite impossible one
					{
						result.Add(MessageEnum.Activity_JobPriceItem_ActivityNotReportable);
					}
				}
				else
				{
					// Without a company there is no need to reach Job; any price activity row with
					// one of the ids is enough.
					var expJobPriceItem = Db.From<JobPriceActivity>();

					expJobPriceItem.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expJobPriceItem))
					{
						result.Add(MessageEnum.Activity_JobPriceItem_ActivityNotReportable);
					}
				}

				#endregion

				#region Invoice lines

				if (includeCompany)
				{
					// Same shape as the price item check, reaching invoice lines through Job,
					// Invoice and InvoiceLine, again followed by an exact-pair check in memory.
					var expInvPosJobActivity = Db.From<Job>();

					expInvPosJobActivity.Join<Job, Invoice>((j, i) => j.Id == i.JobId);
					expInvPosJobActivity.Join<Invoice, InvoiceLine>((i, il) => i.Id == il.InvoiceId);
					expInvPosJobActivity.Select<Job, InvoiceLine>((j, il) => new { j.CompanyId, il.ActivityId });
					expInvPosJobActivity.GroupBy<Job, InvoiceLine>((j, jpa) => new { j.CompanyId, jpa.ActivityId });

					#region filters

					expInvPosJobActivity.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
					expInvPosJobActivity.WBIn<Job, InvoiceLine>(x => x.ActivityId, activities.Select(x => x.ActivityId));

					#endregion

					jobActivityGroup = await Db.WBSelectAsync<Job, (int, int)>(expInvPosJobActivity);

					var groups = jobActivityGroup.ToWBHashSet();

					if (activities.Any(x => groups.Contains((x.CompanyId.Value, x.ActivityId))))
					{
						result.Add(MessageEnum.Activity_InvoicePosition_ActivityNotReportable);
					}
				}
				else
				{
					// Any invoice line using one of the activities blocks, whatever its job or
					// company.
					var expInvPos = Db.From<InvoiceLine>();

					expInvPos.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expInvPos))
					{
						result.Add(MessageEnum.Activity_InvoicePosition_ActivityNotReportable);
					}
				}

				#endregion

				#region PO item and PO position - any PO or PO with amount specification

				if (includeCompany)
				{
					var expPoJobActivity = Db.From<Job>();

					expPoJobActivity.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
					expPoJobActivity.Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId);
					expPoJobActivity.Select<Job, PurchaseOrderDetail>((j, pod) => new { j.CompanyId, pod.ActivityId });
					// Only detail lines of purchase orders with amount specification count in this
					// first query.
					expPoJobActivity.Where<PurchaseOrder>(x => x.AmountSpecification == true); // only such PO items that force PO budget (reservations)
					expPoJobActivity.GroupBy<Job, PurchaseOrderDetail>((j, jpa) => new { j.CompanyId, jpa.ActivityId });

					#region filters

					expPoJobActivity.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
					expPoJobActivity.WBIn<Job, PurchaseOrderDetail>(x => x.ActivityId, activities.Select(x => x.ActivityId));

					#endregion

					jobActivityGroup = await Db.WBSelectAsync<Job, (int, int)>(expPoJobActivity);

					var groups = jobActivityGroup.ToWBHashSet();

					// The exact-pair check again removes crossed company/activity combinations
					// returned by the independent filters.
					if (activities.Any(x => groups.Contains((x.CompanyId.Value, x.ActivityId))))
					{
						result.Add(MessageEnum.Activity_PurchaseOrderDetail_ActivityNotReportable);
					}
					else
					{
						// Runs only when no detail line matched, because both queries report the
						// same message. It checks the activity on the purchase order itself, for
						// any purchase order with or without amount specification.
						var expPoJobActivity2 = Db.From<Job>();

						expPoJobActivity2.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
						expPoJobActivity2.Select<Job, PurchaseOrder>((j, po) => new { j.CompanyId, po.ActivityId });
						expPoJobActivity2.GroupBy<Job, PurchaseOrder>((j, jpa) => new { j.CompanyId, jpa.ActivityId });

						#region filters

						expPoJobActivity2.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
						expPoJobActivity2.WBIn<Job, PurchaseOrder>(x => x.ActivityId, activities.Select(x => x.ActivityId));

						#endregion

						jobActivityGroup = await Db.WBSelectAsync<Job, (int, int)>(expPoJobActivity2);

						var groups2 = jobActivityGroup.ToWBHashSet();

						if (activities.Any(x => groups2.Contains((x.CompanyId.Value, x.ActivityId))))
						{
							result.Add(MessageEnum.Activity_PurchaseOrderDetail_ActivityNotReportable);
						}
					}
				}
				else
				{
					// Company-free version of the same two steps: first detail lines of purchase
					// orders with amount specification, joined through PurchaseId.
					var expPoDetItem = Db.From<PurchaseOrder>();

					expPoDetItem.Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId);
					expPoDetItem.Where(x => x.AmountSpecification == true);
					expPoDetItem.WBIn<PurchaseOrder, PurchaseOrderDetail>(x => x.ActivityId, activities.Select(x => x.ActivityId));

					if (await ServiceStackHacks.ExistsAsync(Db, expPoDetItem))
					{
						result.Add(MessageEnum.Activity_PurchaseOrderDetail_ActivityNotReportable);
					}
					else
					{
						// Reached only when no such detail line exists; any purchase order whose
						// own ActivityId is one of the inputs still blocks.
						var expPoItem = Db.From<PurchaseOrder>();

						expPoItem.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));

						if (await ServiceStackHacks.ExistsAsync(Db, expPoItem))
						{
							result.Add(MessageEnum.Activity_PurchaseOrderDetail_ActivityNotReportable);
						}
					}
				}

				#endregion

				#endregion

				#endregion
			}

			// An empty list means none of the checked tables refers to the given activities.
			return result;
		}

		#endregion
	}
}
