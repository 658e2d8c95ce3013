/*
 * Manages two kinds of link rows: links from price quote lines (JobPriceActivity) to purchase
 * order details, and links from purchase order details to vendor invoice details
 * (CreditorInvoiceDetail). Write handlers accept only in-process requests, check the request,
 * query or change the link table through OrmLite expressions, then call SendToChannel with Create
 * or Delete notifications. Before each delete that sends notifications, the rows are read first so
 * the notification can still carry their ids. The transfer handler moves every link from one price
 * quote's lines onto matching lines of another quote inside one transaction callback. The
 * vendor-invoice deletes all end in the array Delete overload, so they share its checks and
 * notifications.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.Specifications.Security; (namespace held by no part)
using System;
using ActivityLink = WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.JobPriceActivityPurchaseOrderDetail;
using VendorActivityLink = WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.PurchaseOrderDetailCreditorInvoiceDetail;
using System.Collections.Immutable;
// using WorkBook.Shared.ServiceModel.DTO.Job.Purchases; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.RestEngine.Shared.Extensions; (namespace held by no part)
using System.Diagnostics;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.Constants;
using CreditorInvoice = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice;
using CreditorInvoiceDetail = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail;
using PurchaseOrderDetail = WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Jobs.Module.Services.LineCostTracking;

/// <summary>
/// ServiceStack's Authenticate attribute applies to every handler here, so each call needs an
/// authenticated session; Put reads UserSession.CompanyId from that session.
/// </summary>
[Authenticate]
public class LineCostTrackingService : WorkBookService
{
    /// <summary>
    /// Creates one price quote line to purchase order detail link and returns the stored row.
    /// Duplicates are handled in two ways, and a company setting can limit a line to a single link.
    /// </summary>
    public async Task<JobPriceActivityPurchaseOrderDetail> Put(JobPriceActivityPurchaseOrderDetailInsertInternalRequest request)
    {
        // Callers from outside the process get a server exception, so this handler can only be
        // reached from other services in the same host.
        if (!this.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        // A duplicate means all three ids match: the purchase order detail, the price quote line
        // and the activity. A link that differs only in ActivityId counts as new.
        SqlExpression<JobPriceActivityPurchaseOrderDetail> existingLinkQuery =  Db.From<JobPriceActivityPurchaseOrderDetail>();
        existingLinkQuery.Where(jpapod =>
            jpapod.PurchaseOrderDetailId == request.PurchaseOrderDetailId &&
            jpapod.JobPriceActivityId == request.JobPriceActivityId &&
            jpapod.ActivityId == request.ActivityId);

        // With ReturnIfExists the call is idempotent and returns the stored row instead of
        // failing. If no row is found, execution falls through to the company check and the
        // insert.
        if (request.ReturnIfExists)
        {
            JobPriceActivityPurchaseOrderDetail? existingLink =  await Db.SingleAsync(existingLinkQuery);

            if (existingLink != null)
            {
                return existingLink;
            }
        }
        else if (await Db.ExistsAsync(existingLinkQuery))
        {
            throw MessageException(Shared.Constants.MessageEnum.PriceQuoteActivityPurchaseOrderDetailAlreadyLinked);
        }

        bool allLineLinksNotEnabledForCompany = !GetCompanyVariable<bool>(UserSession.CompanyId, Shared.Constants.CompanyVariableEnum.AllowMultipleLineLinks);

        if (allLineLinksNotEnabledForCompany)
        {
            // This counts links from the line to any purchase order detail, not only the requested
            // one. A line already linked to detail 12 blocks a new link to detail 30 when the
            // setting is off.
            allLineLinksNotEnabledForCompany = await Db.ExistsAsync<JobPriceActivityPurchaseOrderDetail>(x => x.JobPriceActivityId == request.JobPriceActivityId);
        }

        if (allLineLinksNotEnabledForCompany)
        {
            var existingPurchaseOrdersForSameLineQuery = Db.From<PurchaseOrder>();

            // Walks purchase order, then detail, then link to gather the ids of purchase orders
            // already linked to this line, for the error message.
            existingPurchaseOrdersForSameLineQuery
                .Join<PurchaseOrder, Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId)
                .Join<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail, JobPriceActivityPurchaseOrderDetail>((pod, jpapod) => pod.Id == jpapod.PurchaseOrderDetailId)
                .Where<JobPriceActivityPurchaseOrderDetail>(jpapod => jpapod.JobPriceActivityId == request.JobPriceActivityId)
                .Select(x => x.Id);

            List<int> existingPurchaseOrderIds =  await Db.WBSelectAsync<PurchaseOrder, int>(existingPurchaseOrdersForSameLineQuery);

            // The ids are joined with ", ", so purchase orders 14 and 22 appear as "14, 22" in the
            // message.
            throw MessageException(Shared.Constants.MessageEnum.PriceQuoteActivityPurchaseOrderDetailAlreadyLinkedForCompany, string.Join(", ", existingPurchaseOrderIds));
        }

        JobPriceActivityPurchaseOrderDetail insertLink = new JobPriceActivityPurchaseOrderDetail()
        {
            PurchaseOrderDetailId = request.PurchaseOrderDetailId,
            JobPriceActivityId = request.JobPriceActivityId,
            ActivityId = request.ActivityId
        };
        // With selectIdentity set, InsertAsync returns the new identity as a long, which is cast
        // to int for the lookup that follows.
        int insertedLinkId = (int) await Db.InsertAsync(insertLink, selectIdentity: true);
        // Reading the row back means the returned object and the notification hold the values as
        // stored, not only the request fields.
        JobPriceActivityPurchaseOrderDetail record =  await Db.SingleByIdAsync<JobPriceActivityPurchaseOrderDetail>(insertedLinkId);

        PriceQuoteActivityPurchaseOrderDetailNotification notification = new PriceQuoteActivityPurchaseOrderDetailNotification()
        {
            Id = record.Id,
            PriceQuoteActivityId = record.JobPriceActivityId,
            PurchaseOrderDetailId = record.PurchaseOrderDetailId,
            Type = NotificationType.Create
        };

        this.SendToChannel(notification);

        return record;
    }

    /// <summary>
    /// Moves every link from a set of source price quote lines onto target lines. LineIdDictionary
    /// maps source line id to target line id, for example {7: 21, 8: 22}.
    /// </summary>
    public async Task Post(JobPriceActivityPurchaseOrderDetailTransferPriceQuoteInternalRequest request)
    {
        if(!this.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        int[] lineIdsToTransferSource = request.LineIdDictionary.Keys.ToArray();
        int[] lineIdsToTransferTarget = request.LineIdDictionary.Values.ToArray();

        if (lineIdsToTransferSource.Count() != lineIdsToTransferTarget.Count())
        {
            throw new WorkBookServerException("There is an uneven amount of line level links being transferred between the source and the target price quote.");
        }

        SqlExpression<JobPriceActivity> sourcePriceQuoteLinesQuery = Db.From<JobPriceActivity>();

        sourcePriceQuoteLinesQuery.WBIn(jpa => jpa.Id, lineIdsToTransferSource);

        List<JobPriceActivity> sourcePriceQuoteLines = await Db.WBSelectAsync(sourcePriceQuoteLinesQuery);

        Dictionary<int, List<int>> sourcePriceQuoteLineDictionary = sourcePriceQuoteLines.ToDictionary(
            jpa => jpa.Id, 
            jpa => new List<int>(){jpa.PriceId, jpa.ActivityId.Value});

        HashSet<int> sourcePriceQuoteIds = sourcePriceQuoteLineDictionary.Values.Select(x => x[0]).Distinct().ToWBHashSet();
        
        if(sourcePriceQuoteIds.Count() > 1)
        {
            throw new WorkBookServerException("The source list contains activities from multiple price quotes.");
        }

        SqlExpression<JobPriceActivity> targetPriceQuoteLinesQuery = Db.From<JobPriceActivity>();

        targetPriceQuoteLinesQuery.WBIn(jpa => jpa.Id, lineIdsToTransferTarget);

        // Target lines are loaded and shaped the same way, so the checks below can compare the
        // quote and activity of each pair.
        Dictionary<int, List<int>> targetPriceQuoteLineDictionary = (await Db.WBSelectAsync(targetPriceQuoteLinesQuery)).ToDictionary(
            jpa => jpa.Id,
            jpa => new List<int>(){jpa.PriceId, jpa.ActivityId.Value});

        HashSet<int> targetPriceQuoteIds = targetPriceQuoteLineDictionary.Values.Select(x => x[0]).Distinct().ToWBHashSet();

        if (targetPriceQuoteIds.Count() > 1)
        {
            throw new WorkBookServerException("The target list contains activities from multiple price quotes.");
        }

        // Each set has at most one id here, so comparing the first elements compares the single
        // source quote with the single target quote.
        if(sourcePriceQuoteIds.First() == targetPriceQuoteIds.First())
        {
            throw new WorkBookServerException("Line level links cannot be transfered between lines on the same price quote.");
        }

        // Loops only over source lines found in the database. Each mapped target must also have
        // been found and must carry the same activity. For example, 7 [3, 40] to 21 [4, 40]
        // passes, while a target with activity 41 throws.
        foreach(var sourcePriceQuoteLine in sourcePriceQuoteLineDictionary)
        {
            var targetId = request.LineIdDictionary[sourcePriceQuoteLine.Key];

            if (!targetPriceQuoteLineDictionary.ContainsKey(targetId) || sourcePriceQuoteLine.Value[1] != targetPriceQuoteLineDictionary[targetId][1])
            {
                throw new WorkBookServerException("Line level links cannot be transferred as the line activities do not match");
            }
        }

        SqlExpression<ActivityLink> existingLinksQuery = Db.From<ActivityLink>();
        
        existingLinksQuery.WBIn(jpapod => jpapod.JobPriceActivityId, lineIdsToTransferSource);

        // The source links are loaded before the transaction. They supply the purchase order
        // detail and activity for the copies, and their old ids for the Delete notifications after
        // the rows are gone.
        List<ActivityLink> lineLinks = await Db.WBSelectAsync(existingLinksQuery);

        HashSet<int> lineLinkIds = lineLinks.Select(x=>x.Id).ToWBHashSet();

        _connectionReuser.ReuseConnection();
        // The delete and the reinsert run inside one transaction callback, so the move is grouped
        // as a single unit of work.
        await CreateTransactionAsync(async () =>
        {
            await Db.WBDeleteByIdsAsync<ActivityLink>(x=>x.Id, lineLinkIds, false);

            List<ActivityLink> links = new List<ActivityLink>();

            foreach(var lineLink in lineLinks)
            {
                links.Add(new ActivityLink(){
                    PurchaseOrderDetailId = lineLink.PurchaseOrderDetailId,
                    JobPriceActivityId = request.LineIdDictionary[lineLink.JobPriceActivityId],
                    ActivityId = lineLink.ActivityId
                });
            }

            await Db.InsertAllAsync<ActivityLink>(links);
        });

        // Reads every link now on the target lines, including any they held before the transfer,
        // so their new ids can go into the notifications.
        SqlExpression<ActivityLink> newLinksQuery = Db.From<ActivityLink>();
        
        newLinksQuery.WBIn(jpapod => jpapod.JobPriceActivityId, lineIdsToTransferTarget);

        List<ActivityLink> newLinks = await Db.WBSelectAsync(newLinksQuery);

        // One notification per removed source link, with the old id and old source line id.
        foreach(var link in lineLinks)
        {
            PriceQuoteActivityPurchaseOrderDetailNotification notification = new PriceQuoteActivityPurchaseOrderDetailNotification()
            {
                Id = link.Id,
                PriceQuoteActivityId = link.JobPriceActivityId,
                PurchaseOrderDetailId = link.PurchaseOrderDetailId,
                Type = NotificationType.Delete
            };

            this.SendToChannel(notification);
        }

        foreach(var link in newLinks)
        {
            PriceQuoteActivityPurchaseOrderDetailNotification notification = new PriceQuoteActivityPurchaseOrderDetailNotification()
            {
                Id = link.Id,
                PriceQuoteActivityId = link.JobPriceActivityId,
                PurchaseOrderDetailId = link.PurchaseOrderDetailId,
                Type = NotificationType.Delete
            };

            this.SendToChannel(notification);
        }
    }

    /// <summary>
    /// Deletes one price quote line link by id. The row is read before deletion so the notification
    /// can carry its line and purchase order detail ids.
    /// </summary>
    public async Task Delete(JobPriceActivityPurchaseOrderDetailDeleteByIdInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        ActivityLink link = await Db.SingleByIdAsync<JobPriceActivityPurchaseOrderDetail>(request.Id);

        await Db.DeleteByIdAsync<JobPriceActivityPurchaseOrderDetail>(request.Id);

        PriceQuoteActivityPurchaseOrderDetailNotification notification = new PriceQuoteActivityPurchaseOrderDetailNotification()
        {
            Id = link.Id,
            PriceQuoteActivityId = link.JobPriceActivityId,
            PurchaseOrderDetailId = link.PurchaseOrderDetailId,
            Type = NotificationType.Delete
        };

        this.SendToChannel(notification);
    }

    /// <summary>
    /// Removes every price quote line link that points at one purchase order detail. The matching
    /// rows are read first so each deleted link becomes one notification.
    /// </summary>
    public async Task Delete(JobPriceActivityPurchaseOrderDetailDeleteByPurchaseOrderDetailIdInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        List<ActivityLink> links = await Db.SelectAsync<ActivityLink>(x => x.PurchaseOrderDetailId == request.PurchaseOrderDetailId);

        await Db.DeleteAsync<ActivityLink>(x => x.PurchaseOrderDetailId == request.PurchaseOrderDetailId);

        List<BaseNotification<int>> notifications = new List<BaseNotification<int>>();

        notifications.AddRange(links.Select(link =>
            new PriceQuoteActivityPurchaseOrderDetailNotification()
            {
                Id = link.Id,
                PriceQuoteActivityId = link.JobPriceActivityId,
                PurchaseOrderDetailId = link.PurchaseOrderDetailId,
                Type = NotificationType.Delete
            }
        ));

        // All notifications go out in a single SendToChannel call as one immutable list, not one
        // call per link.
        this.SendToChannel(notifications.ToImmutableList());
    }

    /// <summary>
    /// Deletes every price quote line link whose purchase order detail belongs to the given
    /// purchase order, by joining link to detail. This handler sends no notifications.
    /// </summary>
    public async Task Delete(JobPriceActivityPurchaseOrderDetailDeleteByPurchaseOrderIdInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        SqlExpression<ActivityLink> linksQuery = Db.From<ActivityLink>();

        linksQuery
            .Join<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>((link, pod) => link.PurchaseOrderDetailId == pod.Id)
            .Where<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>(pod => pod.PurchaseId == request.PurchaseOrderId);

        await Db.DeleteAsync(linksQuery);
    }

    /// <summary>
    /// Lists price quote line links, filtered by price quote, purchase order, both or neither. When
    /// both are given, both joins apply, so a link must match both. When neither is given, every
    /// link row is returned.
    /// </summary>
    public async Task<List<JobPriceActivityPurchaseOrderDetail>> Get(JobPriceActivityPurchaseOrderDetailGetExistingLinksRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        SqlExpression<JobPriceActivityPurchaseOrderDetail> existingLines = Db.From<JobPriceActivityPurchaseOrderDetail>();

        // An unknown price quote id raises a message exception instead of returning an empty list.
        // The purchase order filter below does the same.
        if (request.PriceQuoteId.HasValue)
        {
            bool priceQuoteExists = await Db.ExistsAsync<JobPrice>(x => x.Id == request.PriceQuoteId);

            if (!priceQuoteExists)
            {
                throw MessageException(MessageEnum.PurchaseOrderInvalidPriceQuoteId);
            }

            existingLines
                .Join<JobPriceActivityPurchaseOrderDetail, JobPriceActivity>((jpapod, jpa) => jpapod.JobPriceActivityId == jpa.Id)
                .Where<JobPriceActivity>(jpa => jpa.PriceId == request.PriceQuoteId);
        }

        if(request.PurchaseOrderId.HasValue)
        {
            bool purchaseOrderExists = await Db.ExistsAsync<PurchaseOrder>(x=>x.Id == request.PurchaseOrderId);

            if (!purchaseOrderExists)
            {
                throw MessageException(MessageEnum.PurchaseOrderDetailInvalidPurchaseOrderId);
            }

            existingLines
                .Join<JobPriceActivityPurchaseOrderDetail, Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>((jpapod, pod) => jpapod.PurchaseOrderDetailId == pod.Id)
                .Where<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>(pod => pod.PurchaseId == request.PurchaseOrderId);
        }

        return await Db.SelectAsync<JobPriceActivityPurchaseOrderDetail>(existingLines);
    }

    /// <summary>
    /// Returns the requested purchase order ids that have at least one detail linked to a price
    /// quote line. An empty input list is rejected with an exception.
    /// </summary>
    public async Task<List<int>> Get(PurchaseOrderWithLinksFilterRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        if(!request.PurchaseOrderIds.Any())
        {
            throw new Exception("Please, provide a list of resource ids");
        }
            
        SqlExpression<PurchaseOrder> purchaseOrdersWithLinksQuery = Db.From<PurchaseOrder>();

        // The inner joins keep only purchase orders with a linked detail, and SelectDistinct
        // returns each such purchase order once, however many links it has.
        purchaseOrdersWithLinksQuery.Join<PurchaseOrder, Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId)
            .Join<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail, JobPriceActivityPurchaseOrderDetail>((pod, jpapod) => pod.Id == jpapod.PurchaseOrderDetailId)
            .WBIn(po => po.Id, request.PurchaseOrderIds)
            .SelectDistinct(x => x.Id);

        List<PurchaseOrder> purchaseOrdersWithLinksResponse = await Db.WBSelectAsync(purchaseOrdersWithLinksQuery);

        HashSet<int> purchaseOrderIdsWithLinks = purchaseOrdersWithLinksResponse.Select(x => x.Id).ToWBHashSet();

        // Filtering the request list instead of returning the query rows keeps the caller's order
        // and repeats. For example, request [5, 9, 5] with only 5 linked gives [5, 5].
        return request.PurchaseOrderIds.Where(x => purchaseOrderIdsWithLinks.Contains(x)).ToList();
    }

    /// <summary>
    /// Creates a link between a purchase order detail and a vendor invoice detail. An identical
    /// triple of detail, invoice detail and activity is rejected with the same message used for
    /// duplicate price quote links. There is no company setting check here.
    /// </summary>
    public async Task<PurchaseOrderDetailCreditorInvoiceDetail> Put(PurchaseOrderDetailVendorInvoiceDetailInsertInternalRequest request)
    {
        if (!this.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        bool existing =  await Db.ExistsAsync<VendorActivityLink>(x => x.PurchaseOrderDetailId == request.PurchaseOrderDetailId && x.VendorInvoiceDetailId == request.VendorInvoiceDetailId && x.ActivityId == request.ActivityId);

        if (existing)
        {
            throw MessageException(Shared.Constants.MessageEnum.PriceQuoteActivityPurchaseOrderDetailAlreadyLinked);
        }

        // The identity returned by the insert is used both to read the row back and as the
        // notification Id.
        int newId = (int) await Db.InsertAsync(new VendorActivityLink() { PurchaseOrderDetailId = request.PurchaseOrderDetailId, VendorInvoiceDetailId = request.VendorInvoiceDetailId, ActivityId = request.ActivityId}, selectIdentity: true);

        VendorActivityLink record =  await Db.SingleByIdAsync<VendorActivityLink>(newId);

        var notification = new PurchaseOrderDetailVendorInvoiceDetailNotification()
        {
            Id = newId,
            PurchaseOrderDetailId = record.PurchaseOrderDetailId,
            VendorInvoiceDetailId = record.VendorInvoiceDetailId,
            Type = Shared.Constants.NotificationType.Create
        };

        SendToChannel<int>(notification);

        return record;
    }

    /// <summary>
    /// Wraps the single request in an array, so single and batch deletes share the checks and
    /// notification code below.
    /// </summary>
    public async Task<bool> Delete(PurchaseOrderDetailVendorInvoiceDetailDeleteInternalRequest request)
    {
        return await Delete(new[] {request});
    }
    
    /// <summary>
    /// Batch delete of purchase order detail to vendor invoice detail links by id. It returns true
    /// once the deletes and notifications finish, and failures surface as exceptions.
    /// </summary>
    public async Task<bool> Delete(PurchaseOrderDetailVendorInvoiceDetailDeleteInternalRequest[] request)
    {
        if (!this.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        IEnumerable<int> ids = request.Select(x => x.Id);
        
        // Records are read before deletion so the notifications can include detail and invoice
        // detail ids. An id with no stored row produces no notification.
        List<VendorActivityLink> records =  await Db.WBSelectByIdsAsync<VendorActivityLink>(ids);

        await Db.WBDeleteByIdsAsync<VendorActivityLink>(request.Select(x => x.Id), false);

        var notifications = new List<BaseNotification<int>>();
        notifications.AddRange(
            records.Select(x =>
            {
                var notification = new PurchaseOrderDetailVendorInvoiceDetailNotification();
                notification.Id = x.Id;
                notification.PurchaseOrderDetailId = x.PurchaseOrderDetailId;
                notification.VendorInvoiceDetailId = x.VendorInvoiceDetailId;
                notification.Type = Shared.Constants.NotificationType.Delete;
                return notification;
            })
        );
        
        // One SendToChannel call sends the whole list of Delete notifications.
        SendToChannel<int>(notifications.ToImmutableList());

        return true;
    }

    /// <summary>
    /// Removes every purchase order detail link attached to any detail line of one vendor invoice.
    /// It routes the work through the batch Delete so each removed link sends a notification.
    /// </summary>
    public async Task<bool> Delete(VendorInvoiceDeleteLinksInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null)
        {
            throw new ArgumentNullException("Request cannot be empty");
        }

        SqlExpression<VendorActivityLink> linksQuery = Db.From<VendorActivityLink>();

        linksQuery
            .Join<CreditorInvoiceDetail>((link, vid) => link.VendorInvoiceDetailId == vid.Id)
            .Where<CreditorInvoiceDetail>(vid=>vid.InvoiceId == request.Id);

        // The query is narrowed to the link Id column, so ColumnAsync below yields a plain list of
        // link ids.
        linksQuery.Select(x => x.Id);

        // The existence check runs on a clone, which leaves linksQuery for the column read. When
        // nothing matches, the batch Delete is skipped and true is still returned.
        if (await Db.ExistsAsync(linksQuery.Clone()))
        {
            List<int> linkIds = await Db.ColumnAsync<int>(linksQuery);

            // The nested call repeats the in-process and null checks. It is reached from this
            // handler, so the in-process check passes again.
            await Delete(linkIds.Select(x=>new PurchaseOrderDetailVendorInvoiceDetailDeleteInternalRequest() {Id = x}).ToArray());
        }

        return true;
    }

    /// <summary>
    /// Lists purchase order detail to vendor invoice detail links for every detail of one purchase
    /// order. An unknown purchase order raises a message exception instead of returning an empty
    /// list.
    /// </summary>
    public async Task<List<VendorActivityLink>> Get(PurchaseOrderGetPurchaseOrderDetailVendorInvoiceDetailRequest request)
    {
        bool purchaseOrderExists = await Db.ExistsAsync<PurchaseOrder>(x => x.Id == request.PurchaseOrderId);

        if (!purchaseOrderExists)
        {
            throw MessageException(MessageEnum.PurchaseOrderDetailInvalidPurchaseOrderId);
        }

        SqlExpression<VendorActivityLink> query = Db.From<VendorActivityLink>();

        query
            .Join<PurchaseOrderDetail>((x, y) => x.PurchaseOrderDetailId == y.Id)
            .Where<PurchaseOrderDetail>(x => x.PurchaseId == request.PurchaseOrderId);

        return await Db.SelectAsync<VendorActivityLink>(query);
    }

    /// <summary>
    /// Lists the same kind of link for every detail line of one vendor invoice. It joins link to
    /// invoice detail and filters on the invoice id, and an unknown invoice raises a message
    /// exception.
    /// </summary>
    public async Task<List<VendorActivityLink>> Get(VendorInvoiceGetPurchaseOrderDetailVendorInvoiceDetailRequest request)
    {
        bool vendorInvoiceExists = await Db.ExistsAsync<CreditorInvoice>(x => x.Id == request.VendorInvoiceId);

        if (!vendorInvoiceExists)
        {
            throw MessageException(MessageEnum.InvalidVendorInvoiceId);
        }

        SqlExpression<VendorActivityLink> query = Db.From<VendorActivityLink>();

        query
            .Join<CreditorInvoiceDetail>((x, y) => x.VendorInvoiceDetailId == y.Id)
            .Where<CreditorInvoiceDetail>(x => x.InvoiceId == request.VendorInvoiceId);

        return await Db.SelectAsync(query);
    }

    /// <summary>
    /// Returns the purchase order details linked to any line of one vendor invoice by joining
    /// detail, link and invoice detail. The result has one row per matching link, so a detail
    /// linked to two lines of that invoice appears twice.
    /// </summary>
    public async Task<List<PurchaseOrderDetail>> Get(VendorInvoiceGetLinkedPurchaseOrderDetailsRequest request)
    {
        bool vendorInvoiceExists = await Db.ExistsAsync<CreditorInvoice>(x => x.Id == request.VendorInvoiceId);

        if (!vendorInvoiceExists)
        {
            throw MessageException(MessageEnum.InvalidVendorInvoiceId);
        }

        SqlExpression<PurchaseOrderDetail> query = Db.From<PurchaseOrderDetail>();

        query
            .Join<VendorActivityLink>((x, y) => x.Id == y.PurchaseOrderDetailId)
            .Join<VendorActivityLink, CreditorInvoiceDetail>((x, y) => x.VendorInvoiceDetailId == y.Id)
            .Where<CreditorInvoiceDetail>(x => x.InvoiceId == request.VendorInvoiceId);

        return await Db.SelectAsync(query);
    }
}
