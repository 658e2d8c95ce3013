/*
 * Records and reads change-log entries for purchase orders, keeping entries for open orders in the
 * live log table and entries for orders with status 80 or higher in the archive log table. Get
 * resolves the order, reads the matching table with optional filters, then rewrites stored table
 * and column names into model and property names using ORM metadata. Both Post overloads accept
 * only in-process calls, and the single-item form forwards to the batch form. The batch looks up
 * every order's status in one query and then splits the rows between the two tables.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    [Authenticate]
    public class PurchaseOrderLogService : WorkBookService
    {
        /// <summary>
        /// Returns an empty list when the order cannot be resolved, so callers never get null. Only
        /// statuses 80 and 90 read the archive; every other status reads the live table.
        /// </summary>
        public async Task<List<PurchaseOrderLog>> Get(PurchaseOrderLogRequest request)
        {
            var rawLogData = new List<PurchaseOrderLog>();

            var purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest() { Id = request.PurchaseOrderId });
            if(purchaseOrder == null)
            {
                return rawLogData;
            }

            // Closed (80) and cancelled (90) purchase orders are read from the archive
            if (purchaseOrder.Status == 80 ||
                purchaseOrder.Status == 90)
            {
                rawLogData = await this.GetPurchaseOrderArchiveLog(request);
            }
            else
            {
                rawLogData = await this.GetPurchaseOrderLog(request);
            }

            return FormatPurchaseOrderLogData(rawLogData);
        }

        /// <summary>
        /// Builds a lookup whose keys are the lowercased model name, and the lowercased model name
        /// plus "_" plus the lowercased column name, mapped to the type or property name. For
        /// example, a model named "PurchaseOrder" with a column "po_no" on property Number yields
        /// the key "purchaseorder_po_no" mapped to "Number". Dictionary.Add throws if two of the
        /// three models produce the same key.
        /// </summary>
        private List<PurchaseOrderLog> FormatPurchaseOrderLogData(List<PurchaseOrderLog> rawLogData)
        {
            var nameLookup = new Dictionary<string, string>();

            var poApproverModelName = ModelDefinition<PurchaseOrderApprover>.Definition.ModelName.ToLower();
            nameLookup.Add(poApproverModelName, "PurchaseOrderApprover");
            var poApproverMetadata = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover));
            foreach (var field in poApproverMetadata.AllFieldDefinitionsArray)
            {
                nameLookup.Add(poApproverModelName + "_" + field.FieldName.ToLower(), field.Name);
            }

            var poModelName = ModelDefinition<PurchaseOrder>.Definition.ModelName.ToLower();
            nameLookup.Add(poModelName, "PurchaseOrder");
            var poMetadata = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrder));
            foreach (var field in poMetadata.AllFieldDefinitionsArray)
            {
                nameLookup.Add(poModelName + "_" + field.FieldName.ToLower(), field.Name);
            }

            var poDetailModelName = ModelDefinition<PurchaseOrderDetail>.Definition.ModelName.ToLower();
            nameLookup.Add(poDetailModelName, "PurchaseOrderDetail");
            var poDetailMetadata = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderDetail));
            foreach (var field in poDetailMetadata.AllFieldDefinitionsArray)
            {
                nameLookup.Add(poDetailModelName + "_" + field.FieldName.ToLower(), field.Name);
            }

            rawLogData = rawLogData.Select(x =>
            {
                // An entry with an empty column name keeps it unchanged, and only its table name
                // is mapped. Names with no match in the lookup stay as stored.
                if(x.ColumnName != string.Empty)
                {
                    var columnNameLookup = x.TableName.ToLower() + "_" + x.ColumnName.ToLower();
                    x.ColumnName = nameLookup.ContainsKey(columnNameLookup) ? nameLookup[columnNameLookup] : x.ColumnName;
                }
                // The table name is rewritten only after the column lookup, because that lookup
                // needs the stored table name to build its key.
                x.TableName = nameLookup.ContainsKey(x.TableName.ToLower()) ? nameLookup[x.TableName.ToLower()] : x.TableName;
                return x;
            }).ToList();

            return rawLogData;
        }

        /// <summary>
        /// Starts from the order id and adds each optional filter as a further condition on the
        /// same query. Results are ordered newest first.
        /// </summary>
        async Task<List<PurchaseOrderLog>> GetPurchaseOrderLog(PurchaseOrderLogRequest options)
        {
            var itemQuery = Db.From<PurchaseOrderLog>()
                .Where<PurchaseOrderLog>(x => x.PurchaseOrderId == options.PurchaseOrderId);

            if (options != null)
            {
                // A status of zero or less means no filter on update type.
                if (options.Status > 0)
                        itemQuery.Where(x => x.UpdateTypeId == (int)options.Status);

                // An unset date reads as DateTime.MinValue through GetValueOrDefault and adds no
                // filter. When set, both date bounds are exclusive.
                if (options.From.GetValueOrDefault() != new System.DateTime(0001, 01, 01))
                    itemQuery.Where(x => x.UpdateDate > options.From);

                if (options.To.GetValueOrDefault() != new System.DateTime(0001, 01, 01))
                    itemQuery.Where(x => x.UpdateDate < options.To);
            }

            // get logs
            var result = await Db.SelectAsync(itemQuery.OrderByDescending(x => x.UpdateDate));
            return result;
        }

        /// <summary>
        /// Applies the same filters as the live query but adds no ordering. Cast&lt;T&gt; converts
        /// each archive row by reference to PurchaseOrderLog and throws if a row is not assignable
        /// to that type.
        /// </summary>
        async Task<List<PurchaseOrderLog>> GetPurchaseOrderArchiveLog(PurchaseOrderLogRequest options)
        {
            var itemQuery = Db.From<PurchaseOrderArchiveLog>()
                .Where<PurchaseOrderArchiveLog>(x => x.PurchaseOrderId == options.PurchaseOrderId);

            if (options != null)
            {
                if (options.Status > 0)
                    itemQuery.Where(x => x.UpdateTypeId == (int)options.Status);

                if (options.From.GetValueOrDefault() != new System.DateTime(0001, 01, 01))
                    itemQuery.Where(x => x.UpdateDate > options.From);

                if (options.To.GetValueOrDefault() != new System.DateTime(0001, 01, 01))
                    itemQuery.Where(x => x.UpdateDate < options.To);
            }

            // get logs
            var result = await Db.SelectAsync(itemQuery);
            return result.Cast<PurchaseOrderLog>().ToList();
        }

        /// <summary>
        /// Rejects calls that do not come from inside the process before doing any work, then
        /// passes the request to the batch overload as a one-element array.
        /// </summary>
        public async Task Post(PurchaseOrderInsertToLogInternalRequest request)
        {
            if (!base.Request.IsInProcessRequest())
                throw new WorkBookServerException("Access denied!");

            // Run in-process to avoid overhead of HTTP requests
            await RunInProcessAsync(async () =>
            {
                await Post
                (
                    new[]
                    {
                        request
                    }
                );
            });
        }

        /// <summary>
        /// Checks the in-process rule again because this overload can also be called directly.
        /// </summary>
        public async Task Post(PurchaseOrderInsertToLogInternalRequest[] requests)
        {
            if (!base.Request.IsInProcessRequest())
                throw new WorkBookServerException("Access denied!");

            // A null or empty batch writes nothing.
            if (requests == null || !requests.Any()) { return; }

            // Get List of P.O.s
            var poIdList = requests.Select(po => po.PurchaseOrderId).ToWBHashSet();

            // Fetches only Id and Status for the distinct requested ids in a single query, and
            // does not load full orders.
            var query = Db.From<PurchaseOrder>();
            query.WBIn(po => po.Id, poIdList);

            query.Select(po => new { po.Id, po.Status });

            var allPOs = await Db.WBSelectAsync(query);

            // Ids come from the orders table, so each key appears once and ToDictionary does not
            // throw.
            var statusDictionary = allPOs.ToDictionary(po => po.Id, po => po.Status);

            // Rows whose order was not found fall into neither group and are dropped. For example,
            // status 50 goes to the live log, status 80 goes to the archive, and a missing id is
            // skipped.
            var currentPos = requests.Where(r => statusDictionary.ContainsKey(r.PurchaseOrderId) && statusDictionary[r.PurchaseOrderId] < 80);

            // Each row takes its UpdateDate at the current UTC time and its author from the
            // session user, not from the request.
            await Db.InsertAllAsync(currentPos.Select(li =>
                new PurchaseOrderLog
                {
                    PurchaseOrderId = li.PurchaseOrderId,
                    PurchaseOrderDetailId = li.PurchaseOrderDetailId,
                    TableName = li.TableName,
                    ColumnName = li.ColumnName,
                    OldValue = li.OldValue,
                    NewValue = li.NewValue,
                    UpdateTypeId = li.UpdateTypeId,
                    UpdateDate = System.DateTime.UtcNow,
                    UpdateResourceId = base.UserSession.UserId
                }
            ));

            // The threshold matches the live split exactly, so each found order's rows go to one
            // table only.
            var archivedPos = requests.Where(r => statusDictionary.ContainsKey(r.PurchaseOrderId) && statusDictionary[r.PurchaseOrderId] >= 80);
            await Db.InsertAllAsync(archivedPos.Select(li =>
                new PurchaseOrderArchiveLog
                {
                    PurchaseOrderId = li.PurchaseOrderId,
                    PurchaseOrderDetailId = li.PurchaseOrderDetailId,
                    TableName = li.TableName,
                    ColumnName = li.ColumnName,
                    OldValue = li.OldValue,
                    NewValue = li.NewValue,
                    UpdateTypeId = li.UpdateTypeId,
                    UpdateDate = System.DateTime.UtcNow,
                    UpdateResourceId = base.UserSession.UserId
                }
            ));
        }
    }
}
