/*
 * Carries out a parsed buy-order import in four steps. Lines are turned into one price quote per
 * project group and one purchase order per (buy order number, supplier) pair. Each record is sent
 * as a create request when it is new, or as a revision request when its project number or
 * purchase-order link already exists. Price quotes that come back in the buy-order-created status
 * then get a request to add missing rates. Finally the import is stamped as done and saved, and
 * the quotes and orders are returned together.
 */
using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Logging; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
// using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoBuyOrderImport; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
// using WorkBook.Shared.ServiceModel.Meta.Integration.CallaNo; (namespace held by no part)
using System.Data;
// using WorkBook.Shared.DataAccess.Includes; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPrice; (namespace held by no part)
using TinyCsvParser.TypeConverter;
// using WorkBook.Shared.Helper; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders.PurchaseOrder; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceRate; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Meta.Job.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Meta.Job.PurchaseOrders; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder;
// using WorkBook.Shared.DataAccess.Options; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.Helpers; (namespace held by no part)
using System.Threading.Tasks;
// using WorkBook.Integration.CallaNo.Module.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.Exceptions.DTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Meta; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.Requests.BackgroundTaskHandling; (namespace held by no part)
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using System;
// using WorkBook.Integration.CallaNo.Module.DTOs; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.Models; (namespace held by no part)
using System.Collections.Generic;
using Task = System.Threading.Tasks.Task;
using System.Linq;
using DayOfWeek = WorkBook.Integration.CallaNo.Module.Models.DayOfWeek;
using WorkBook.Shared.ServiceModel.DTO.Integration;

namespace WorkBook.Integration.CallaNo.Module.Services
{
    public partial class CallaNoService : WorkBookService
    {
        /// <summary>
        /// existingJobIds is checked against each group's ProjectNumber, and that check decides
        /// create or revision. Header fields of each price quote and purchase order come from the
        /// first line of its group.
        /// </summary>
        private async Task<CallaNoBuyOrderExecutedDataVisualization> CallaNoBuyOrderExecutedDataVisualization(IEnumerable<IGrouping<int, CallaNoBuyOrderImportLineParsed>> linesByProjectNumber, List<CallaNoBuyOrderImportLineParsed> importLines, ICollection<int> existingJobIds, CallaNoBuyOrderImport import)
        {
            // This is a deferred Select with no ToList. Each of the two loops below runs it again
            // and builds fresh CallaNoPriceQuote objects. group.First() cannot fail here, because
            // a LINQ grouping always has at least one element.
            var priceQuotes = linesByProjectNumber.Select(group => new CallaNoPriceQuote
            {
                Currency = "USD",
                ProjectNumber = group.First().ProjectNumber,
                CallaNoPriceQuoteLines = group.Select(line => new CallaNoPriceQuoteLine
                {
                    GrossAmount = line.GrossAmount,
                    ItemId = line.ItemId,
                    CallaNoBuyOrderNumber = line.CallaNoBuyOrderNumber,
                    NetCost = line.NetCost,
                    Spots = line.Spots,
                    SupplierId = line.SupplierId,
                    SpotLinkId = line.SpotLinkId
                }).ToList()
            });

            var jobPrices = new List<JobPrice>();

            // Every create request runs before any revision request, so jobPrices holds created
            // quotes first and revised quotes after. With projects {10, 20} and existingJobIds
            // {20}, project 10 is created and project 20 is revised.
            foreach (var priceQuote in priceQuotes.Where(priceQuote => !existingJobIds.Contains(priceQuote.ProjectNumber)))
            {
                var jobPrice = await Put(new CallaNoBuyOrderPriceQuoteCreateInternalRequest
                {
                    CallaNoPriceQuote = priceQuote
                });
                jobPrices.Add(jobPrice);
            }
            foreach (var priceQuote in priceQuotes.Where(pqRequest => existingJobIds.Contains(pqRequest.ProjectNumber)))
            {
                var jobPrice = await Put(new CallaNoBuyOrderPriceQuoteCreateRevisionInternalRequest
                {
                    CallaNoPriceQuote = priceQuote
                });
                jobPrices.Add(jobPrice);
            }

            // The key is the tuple (CallaNoBuyOrderNumber, SupplierId). This query is also
            // deferred and is enumerated three times: once for the link filter and once for each
            // of the two loops below.
            var purchaseOrders = importLines
               .GroupBy(line => (line.CallaNoBuyOrderNumber, line.SupplierId));

            var poLinksQuery = Db.From<CallaNoPurchaseOrderLink>();
            // This limits the link rows to those whose (SupplierId, CallaNoBuyOrderNumber) pair
            // matches a pair in the import, rather than testing each column on its own.
            poLinksQuery.WBMultiIn(x => x.SupplierId, x => x.CallaNoBuyOrderNumber,
                                    purchaseOrders.Select(group => new WBMultiValues
                                                    {
                                                        Id1 = group.Key.SupplierId,
                                                        Text2 = group.Key.CallaNoBuyOrderNumber
                                                    }));
            // The projection lists the order number before the supplier, so the rows map to the
            // (string, int) tuple below. The Contains checks further down build their keys in that
            // same order.
            poLinksQuery.Select(x => new { x.CallaNoBuyOrderNumber, x.SupplierId });

            // The existing links go into a hash set so that each purchase order's
            // create-or-revision test is a single lookup.
            var existingLinks = (await Db.WBSelectAsync<CallaNoPurchaseOrderLink, (string, int)>(poLinksQuery)).ToWBHashSet();

            // Item, dates and project number on the header come from the first line only. The
            // details keep every line, but take SupplierId from the group key.
            var callanoPurchaceOrders = purchaseOrders
                .Select(group => new CallaNoPurchaseOrder
                {
                    Currency = "USD",
                    ItemId = group.First().ItemId,
                    CallaNoBuyOrderNumber = group.Key.CallaNoBuyOrderNumber,
                    SupplierId = group.Key.SupplierId,
                    OrderDate = group.First().OrderDate,
                    StartDate = group.First().StartDate,
                    EndDate = group.First().EndDate,
                    ProjectNumber = group.First().ProjectNumber,
                    CallaNoPurchaseOrderDetails = group.Select(line => new CallaNoPurchaseOrderDetail
                    {
                        GrossAmount = line.GrossAmount,
                        ItemId = line.ItemId,
                        CallaNoBuyOrderNumber = line.CallaNoBuyOrderNumber,
                        SupplierId = group.Key.SupplierId,
                        NetCost = line.NetCost,
                        Spots = line.Spots,
                        SpotLinkId = line.SpotLinkId
                        
                    }).ToList()
                });

            var mediaPurchaseOrders = new List<PurchaseOrder>();

            // A (buy order number, supplier) pair with no stored link becomes a new purchase
            // order. A pair that already has a link is handled by the revision loop that follows.
            foreach (var po in callanoPurchaceOrders.Where(po => !existingLinks.Contains((po.CallaNoBuyOrderNumber, po.SupplierId))))
            {
                var purchaseOrder = await Put(new CallaNoBuyOrderPurchaseOrderCreateInternalRequest
                {
                    CallaNoPurchaseOrder = po
                });
                mediaPurchaseOrders.Add(purchaseOrder);
            }
            foreach (var po in callanoPurchaceOrders.Where(po => existingLinks.Contains((po.CallaNoBuyOrderNumber, po.SupplierId))))
            {
                var purchaseOrder = await Put(new CallaNoBuyOrderPurchaseOrderCreateRevisionInternalRequest
                {
                    CallaNoPurchaseOrder = po
                });
                mediaPurchaseOrders.Add(purchaseOrder);
            }

            // Only quotes whose returned Status equals CallaNoBuyOrderCreated get the
            // missing-rates request. Each request is wrapped in RunInProcessAsync and awaited one
            // after another.
            foreach (var priceQuote in jobPrices)
            {
                if (priceQuote.Status == (int)StatusJobPrice.CallaNoBuyOrderCreated)
                {
                    await RunInProcessAsync(async () =>
                    {
                        await Put(new JobPriceRateAddMissingRatesIfPossibleRequest { JobPriceId = priceQuote.JobPriceId });
                    });
                }
            }
            import.ExecutedByResourceId = UserSession.UserId;
            import.ExecutedDate = DateTime.UtcNow.Date;
            import.StatusId = (int)CallaNoBuyOrderImportStatus.Done;

            // The executor, the UTC date with its time part dropped, and the Done status are
            // written to the passed-in import above and saved here. If any earlier Put throws,
            // this line is never reached and the import keeps its previous status.
            await Db.UpdateAsync(import);
            // Each list keeps the same order as the loops: created records first, then revisions.
            var data = new CallaNoBuyOrderExecutedDataVisualization
            {
                PriceQuotes = jobPrices,
                PurchaseOrders = mediaPurchaseOrders
            };
            return data;
        }
    }
}
