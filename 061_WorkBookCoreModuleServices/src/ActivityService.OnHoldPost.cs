/*
 * Checks whether any of a set of activities is still referenced elsewhere in the database before
 * it is put on hold, and returns one message per kind of reference found. A single async method
 * runs a fixed sequence of queries through the shared Db connection. These cover financial
 * partners, employee defaults, mileage rates, subsistence allowances, material balances, sales tax
 * codes, subscription items, job prices, invoice lines and purchase orders. Each kind adds at most
 * one message, so the result never holds duplicates, and message order follows the order of the
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.ServiceInterface.Version4; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Models; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using Employee = WorkBook.Shared.ServiceModel.DTO.Core.Employee;
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using JobPriceActivity = WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivity;
using MileageRate = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageRate;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.RestEngine.ServiceInterface; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Core.Module.Services
{
    public partial class ActivityService : WorkBookService
    {
        /// <summary>
        /// When includeCompany is true, each entry must carry a CompanyId, because every
        /// company-aware branch reads CompanyId.Value. A null there throws
        /// InvalidOperationException when the query or lookup enumerates the pairs. When it is
        /// false, CompanyId is ignored and a match on ActivityId alone counts.
        /// </summary>
        public async Task<IEnumerable<MessageEnum>> OnHoldPostAsync(IEnumerable<(int ActivityId, int? CompanyId)> activities, bool includeCompany)
        {
            // The list collects findings rather than returning on the first hit, so the caller
            // learns every kind of usage in one call.
            var messages = new List<MessageEnum>();
            // With no activities, no query runs and an empty list is returned, so the caller can
            // treat an empty result as "nothing blocks the hold".
            if (activities.Any())
            {
                // The company-aware form matches (ActivityId, CompanyId) pairs together through
                // WBMultiIn, so a financial partner in another company using the same activity id
                // does not count. The plain form below matches any company.
                if (includeCompany)
                {
                    var credCheck = Db.From<FinancialPartner>();
                    credCheck.WBMultiIn(x => x.CreditorActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));
                    if (await Db.ExistsAsync(credCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByFinancialPartner);
                    }
                }
                else
                {
                    var credCheck = Db.From<FinancialPartner>();
                    // Without a company, any financial partner whose creditor activity is one of
                    // the ids is enough to raise the message.
                    credCheck.WBIn(x => x.CreditorActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(credCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByFinancialPartner);
                    }
                }

                if (includeCompany)
                {
                    var empCheck = Db.From<Employee>();
                    empCheck.WBMultiIn(x => x.DefaultActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));
                    if (await Db.ExistsAsync(empCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByEmployee);
                    }
                }
                else
                {
                    var empCheck = Db.From<Employee>();
                    empCheck.WBIn(x => x.DefaultActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(empCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByEmployee);
                    }
                }

                if (includeCompany)
                {
                    var mileageRateCheck = Db.From<MileageRate>();
                    mileageRateCheck.WBMultiIn(x => x.ActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));
                    if (await Db.ExistsAsync(mileageRateCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByMileageRate);
                    }
                }
                else
                {
                    var mileageRateCheck = Db.From<MileageRate>();
                    mileageRateCheck.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(mileageRateCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByMileageRate);
                    }
                }

                if (includeCompany)
                {
                    var subsistenceAllowanceCheck = Db.From<SubsistenceAllowance>();
                    subsistenceAllowanceCheck.WBMultiIn(x => x.ActivityId, x => x.CompanyId, activities.Select(x => new WBMultiIds(x.ActivityId, x.CompanyId.Value)));
                    if (await Db.ExistsAsync(subsistenceAllowanceCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedBySubsistenceAllowance);
                    }
                }
                else
                {
                    var subsistenceAllowanceCheck = Db.From<SubsistenceAllowance>();
                    subsistenceAllowanceCheck.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(subsistenceAllowanceCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedBySubsistenceAllowance);
                    }
                }

                // Material balances, sales tax code activities and subscription items are matched
                // on ActivityId only, even when includeCompany is true, so a use in any company
                // blocks the hold.
                var invCheck = Db.From<MaterialTypedDTO>();
                invCheck.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                if (await Db.ExistsAsync(invCheck))
                {
                    messages.Add(MessageEnum.ActivityIsBeingUsedByMaterialBalance);
                }
                
                var salesTaxCheck = Db.From<SalesTaxCodeActivity>();
                salesTaxCheck.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                if (await Db.ExistsAsync(salesTaxCheck))
                {
                    messages.Add(MessageEnum.ActivityIsBeingUsedBySalesTaxCode);
                }
                
                var subItemCheck = Db.From<SubscriptionItem>();
                subItemCheck.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                if (await Db.ExistsAsync(subItemCheck))
                {
                    messages.Add(MessageEnum.ActivityIsBeingUsedBySubscriptionItem);
                }

                if (includeCompany)
                {
                    // The query reaches the company through JobPrice and the job, because the
                    // price activity row is not filtered by company here. Grouping by company and
                    // activity makes the database return each distinct pair once instead of one
                    // row per price line.
                    var priceCheck = Db.From<Job>()
                        .Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId)
                        .Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId)
                        .Select<Job, JobPriceActivity>((j, jpa) => new { CompanyId = j.CompanyId, ActivityId = jpa.ActivityId })
                        .GroupBy<Job, JobPriceActivity>((j, jpa) => new { CompanyId = j.CompanyId, ActivityId = jpa.ActivityId });
                    // The two WBIn filters are applied separately, so they admit every combination
                    // of a listed company with a listed activity, not only the requested pairs.
                    // They only narrow what is fetched.
                    priceCheck.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
                    priceCheck.WBIn<Job, JobPriceActivity>(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    // The returned (ActivityId, CompanyId) pairs go into a hash set so each
                    // requested pair can be checked in constant time in memory.
                    var groups = (await Db.WBSelectAsync<Job, (int ActivityId, int CompanyId)>(priceCheck)).ToWBHashSet();
                    // This exact-pair test removes the cross combinations the separate filters let
                    // through. For example, with the requests (A1, C1) and (A2, C2), a stored
                    // price on A1 in company C2 passes both WBIn filters. It is not a requested
                    // pair, so it raises no message.
                    if (activities.Any((x) => { return groups.Contains((x.ActivityId, x.CompanyId.Value)); }))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByJobPrice);
                    }
                }
                else
                {
                    var priceCheck = Db.From<JobPriceActivity>();
                    priceCheck.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(priceCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByJobPrice);
                    }
                }

                if (includeCompany)
                {
                    // This uses the same pattern as the job price check, with invoice lines
                    // reached through the job's invoices. The database filters by company and
                    // activity separately, and the exact pairs are confirmed in memory below.
                    var invCheck2 = Db.From<Job>()
                        .Join<Job, Invoice>((j, i) => j.Id == i.JobId)
                        .Join<Invoice, InvoiceLine>((i, il) => i.Id == il.InvoiceId)
                        .Select<Job, InvoiceLine>((j, il) => new { CompanyId = j.CompanyId, ActivityId = il.ActivityId })
                        .GroupBy<Job, InvoiceLine>((j, jpa) => new { CompanyId = j.CompanyId, ActivityId = jpa.ActivityId });
                    invCheck2.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
                    invCheck2.WBIn<Job, InvoiceLine>(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    // The set holds distinct (ActivityId, CompanyId) pairs from invoice lines on
                    // jobs of the listed companies.
                    var groups = (await Db.WBSelectAsync<Job, (int ActivityId, int CompanyId)>(invCheck2)).ToWBHashSet();
                    if (activities.Any((x) => { return groups.Contains((x.ActivityId, x.CompanyId.Value)); }))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByInvoiceLine);
                    }
                }
                else
                {
                    var invCheck2 = Db.From<InvoiceLine>();
                    invCheck2.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(invCheck2))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByInvoiceLine);
                    }
                }

                if (includeCompany)
                {
                    // Only purchase orders with AmountSpecification set to true are searched
                    // through their detail lines here. The activity that counts is the one on each
                    // PurchaseOrderDetail, tied to a company through the order's job.
                    var poCheck = Db.From<Job>()
                        .Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId)
                        .Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId)
                        .Select<Job, PurchaseOrderDetail>((j, pod) => new { CompanyId = j.CompanyId, ActivityId = pod.ActivityId })
                        .Where<PurchaseOrder>(x => x.AmountSpecification == true)
                        .GroupBy<Job, PurchaseOrderDetail>((j, jpa) => new { CompanyId = j.CompanyId, ActivityId = jpa.ActivityId });
                    poCheck.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
                    poCheck.WBIn<Job, PurchaseOrderDetail>(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    var groups = (await Db.WBSelectAsync<Job, (int ActivityId, int CompanyId)>(poCheck)).ToWBHashSet();
                    // A pair is flagged only if it exactly matches a requested (activity,
                    // company). The filters on company and activity alone are not enough, as with
                    // the job price check.
                    if (activities.Any((x) => { return groups.Contains((x.ActivityId, x.CompanyId.Value)); }))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByPurchaseOrder);
                    }
                    else
                    {
                        // This fallback runs only when no detail line matched. It then checks the
                        // activity stored on the purchase order itself, so the purchase order
                        // message is added at most once, whichever of the two queries finds the
                        // usage.
                        var poCheck2 = Db.From<Job>()
                            .Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId)
                            .Select<Job, PurchaseOrder>((j, po) => new { CompanyId = j.CompanyId, ActivityId = po.ActivityId })
                            .GroupBy<Job, PurchaseOrder>((j, jpa) => new { CompanyId = j.CompanyId, ActivityId = jpa.ActivityId });
                        poCheck2.WBIn(x => x.CompanyId, activities.Select(x => x.CompanyId.Value));
                        poCheck2.WBIn<Job, PurchaseOrder>(x => x.ActivityId, activities.Select(x => x.ActivityId));
                        var groups2 = (await Db.WBSelectAsync<Job, (int ActivityId, int CompanyId)>(poCheck2)).ToWBHashSet();
                        // The in-memory pair test mirrors the detail-line check above, applied to
                        // the order-level ActivityId.
                        if (activities.Any((x) => { return groups2.Contains((x.ActivityId, x.CompanyId.Value)); }))
                        {
                            messages.Add(MessageEnum.ActivityIsBeingUsedByPurchaseOrder);
                        }
                    }
                }
                else
                {
                    // Without a company, a single existence query over orders joined to their
                    // detail lines decides the first case. The AmountSpecification filter keeps
                    // orders without it out of this detail-line check.
                    var poCheck = Db.From<PurchaseOrder>()
                        .Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId)
                        .Where<PurchaseOrder>(x => x.AmountSpecification == true);
                    poCheck.WBIn<PurchaseOrder, PurchaseOrderDetail>(x => x.ActivityId, activities.Select(x => x.ActivityId));
                    if (await Db.ExistsAsync(poCheck))
                    {
                        messages.Add(MessageEnum.ActivityIsBeingUsedByPurchaseOrder);
                    }
                    else
                    {
                        // As in the company-aware branch, the order-level ActivityId is consulted
                        // only when no detail line matched.
                        var poCheck2 = Db.From<PurchaseOrder>();
                        poCheck2.WBIn(x => x.ActivityId, activities.Select(x => x.ActivityId));
                        if (await Db.ExistsAsync(poCheck2))
                        {
                            messages.Add(MessageEnum.ActivityIsBeingUsedByPurchaseOrder);
                        }
                    }
                }
            }
            // An empty list means no checked table references any of the activities, under the
            // company or company-free rule chosen by includeCompany.
            return messages;
        }
    }
}
