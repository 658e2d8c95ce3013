/*
 * Recalculates a purchase order's header totals from its lines, copies one purchase order's lines
 * into another, and creates new purchase orders on a job. In the copy flow, access and job status
 * are checked first. A transaction then creates or loads the target order, logs the copy, and
 * loads the source order. Each source line is inserted into the target, and activity links are
 * kept when both orders are on the same job. With the priced method the source header fields are
 * patched onto the target. When AmountSpecification is set, the header is recomputed from the
 * lines. Creation runs a stored procedure, patches any request fields that differ while
 * notifications are blocked, then announces the insert on a channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    public partial class PurchaseOrderService : WorkBookService
    {
        /// <summary>
        /// True when the company's cost-code variable is anything but zero, for example 0 gives
        /// false and 1 or 2 give true.
        /// </summary>
        private bool CompanyUsesCostingCodes(int companyid)
        {
            return _configurationFromDb
                       .GetCompanyVariable<int>(companyid, CompanyVariableEnum.CompUsesCostCodes) != 0;
        }

        /// <summary>
        /// Sales value in the rate's base: if any line has its own rate, lines are summed
        /// individually, otherwise the header cost is used. Example with no overrides: CostCurrency
        /// 200, CurrencyRate 750, PriceFactor 1.5 gives 200 × 7.5 × 1.5 = 2250.
        /// </summary>
        private async Task<decimal> GetPurchaseOrderSalesValue(PurchaseOrder po)
        {
            List<PurchaseOrderDetail> purchaseOrderLines = await Db.SelectAsync<PurchaseOrderDetail>(x => x.PurchaseId == po.Id);
            // A line without an override falls back to the header rate, and a missing header rate
            // gives factor 0. A line whose UnitSaleTotal is null adds 0. Example: 100 at override
            // 50 plus 40 at header 750 gives 50 + 300 = 350.
            return purchaseOrderLines.Any(x => x.OverrideCurrencyRate != null)
                ? purchaseOrderLines.Sum(line => line.UnitSaleTotal * ((line.OverrideCurrencyRate ?? po.CurrencyRate ?? 0) / 100) ?? 0)
                : po.CostCurrency * ((po.CurrencyRate ?? 0) / 100) * po.PriceFactor;
        }

        /// <summary>
        /// Recomputes CostCurrency, Quantity and PriceFactor from the stored lines and saves them
        /// with a patch. The copy flow below calls it when AmountSpecification is set.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<PurchaseOrder> Post(PurchaseOrderUpdateHeaderRequest request)
        {
            var po = await Get(new PurchaseOrderRequest { Id = request.Id! });
            // An order that cannot be loaded cannot be recalculated, so this is reported as an
            // update failure.
            if (po == null)
            {
                throw MessageException(MessageEnum.PurchaseOrderCanNotBeUpdated_65784);
            }

            List<PurchaseOrderDetail> purchaseLines = await Db.SelectAsync<PurchaseOrderDetail>(x => x.PurchaseId == request.Id);

            // Sum over nullable decimals skips null values and gives 0 for an order with no lines,
            // so these totals are never null in practice.
            decimal? poCost = purchaseLines.Sum(x => x.UnitCostTotal);
            decimal? poSale = purchaseLines.Sum(x => x.UnitSaleTotal);
            decimal? quantity = purchaseLines.Sum(x => x.Unit);

            po.CostCurrency = poCost ?? 0;
            po.Quantity = quantity;
            // PriceFactor is the sale-to-cost ratio, with 1 used when cost is zero so there is no
            // division by zero. Example: cost 80 and sale 100 give 1.25.
            po.PriceFactor = (poCost ?? 0) == 0 ? 1 : (poSale ?? 0) / poCost!.Value;
            // The modified header is turned into a patch dictionary and applied through
            // PatchInternal, and the patched order is returned.
            Dictionary<string, string> dictionary = CreatePatchDictionary(po);
            return await PatchInternal(new PurchaseOrderUpdateRequest { Patch = dictionary });
        }

        /// <summary>
        /// Create a new purchase order by copying a reference purchase order.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<PurchaseOrder> Post(PurchaseOrderCopyRequest request)
        {
            // The caller must have access to the job that receives the copy. The source job is
            // checked separately further down.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // Copying is only allowed onto a job that exists and has StatusId below 4.
            if (!await Db.ExistsAsync<Job>(x => x.Id == request.JobId && x.StatusId < 4))
            {
                throw MessageException(MessageEnum.CurrentJobStatusNotAuthorized_64146);
            }

            var validMethods = new[]
                               {
                                   (int)CopyMethod.AllLinesNoPrice,
                                   (int)CopyMethod.AllLinesWithPrice
                               };

            // A missing CopyOption defaults to copying lines without the header prices, and any
            // other value is rejected.
            var copyMethod = request.CopyOption ?? (int)CopyMethod.AllLinesNoPrice;

            if (!validMethods.Contains(copyMethod))
            {
                throw new NotImplementedException("Method not provided or not supported");
            }

            // Called just before opening the transaction, the same pairing Put uses below.
            ReuseConnection();
            return await CreateTransactionAsync(async () =>
            {
                var purchaseOrderId = request.Id ?? 0;
                PurchaseOrder? targetPO;
                // An Id of null or 0 means a fresh order is created on the job through
                // PurchaseOrderCreateRequest, which Put handles.
                if (purchaseOrderId == 0)
                {
                    targetPO = await ResolveAsync<PurchaseOrder>(new PurchaseOrderCreateRequest
                    {
                        JobId = request.JobId
                    });
                    purchaseOrderId = targetPO?.Id ?? 0;
                }
                else
                {
                    targetPO = await Get(new PurchaseOrderRequest { Id = purchaseOrderId });
                    
                    // An existing target must belong to the requested job. Otherwise the error
                    // names the target id.
                    if (targetPO == null || targetPO.JobId != request.JobId)
                    {
                        throw MessageException(MessageEnum.NotFoundOrNotValidOnCopyingApproval_61072, purchaseOrderId.ToString());
                    }
                }

                // The log entry is written against the target order and names the source id. It is
                // written before the source order has been checked.
                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync(new PurchaseOrderInsertToLogInternalRequest
                    {
                        PurchaseOrderId = purchaseOrderId,
                        TableName = typeof(PurchaseOrder).GetModelMetadata().ModelName,
                        ColumnName = "",
                        OldValue = "",
                        NewValue = GetMessage(MessageEnum.CopiedFromPoToPo_67385, request.CopyReqId.ToString()),
                        UpdateTypeId = PurchaseOrderUpdateType.Copy
                    });
                });

                // The source is read straight from the table by CopyReqId. If it is missing, the
                // same message is raised with the source id instead of the target id.
                var sourcePO = await Db.SingleByIdAsync<PurchaseOrder>(request.CopyReqId);
                if (sourcePO == null)
                {
                    throw MessageException(MessageEnum.NotFoundOrNotValidOnCopyingApproval_61072, request.CopyReqId.ToString());
                }

                // The source may sit on another job, so access to that job is required as well.
                await ResolveAsync<bool>(new JobAccessCheckRequest
                {
                    Id = sourcePO.JobId
                });

                List<PurchaseOrderDetail> copyLines = await ResolveAsync<List<PurchaseOrderDetail>>(new PurchaseOrderDetailsRequest
                {
                    PurchaseId = sourcePO.Id
                });

                if (copyLines.Any())
                {
                    foreach (var line in copyLines)
                    {
                        // Only the listed fields are carried over, so cost, units and margin come
                        // from the source. Whatever else a detail holds is left to the insert
                        // request to set.
                        var purchaseOrderdetail = await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailInsertRequest
                        {
                            PurchaseId = targetPO.Id,
                            IndexNumber =  line.IndexNumber,
                            Subject = line.Subject,
                            Contents = line.Contents,
                            ShowVendor = line.ShowVendor,
                            Unit = line.Unit,
                            UnitCost = line.UnitCost,
                            ActivityId = line.ActivityId,
                            ProfitMargin = line.ProfitMargin
                        });

                        // Looks up the job price activity link of the source line, so it can be
                        // recreated for the new line.
                        var lineWithLink = await Db.SingleAsync<JobPriceActivityPurchaseOrderDetail>(x => x.PurchaseOrderDetailId == line.Id);
                        // Only link the new purchase order detail to a job activity if it's the same job
                        if (lineWithLink != null && sourcePO.JobId == targetPO.JobId)
                        {
                            await RunInProcessAsync(async () =>
                            {
                                await ResolveAsync(new JobPriceActivityPurchaseOrderDetailInsertInternalRequest
                                {
                                    PurchaseOrderDetailId = purchaseOrderdetail.Id,
                                    JobPriceActivityId = lineWithLink.JobPriceActivityId,
                                    ActivityId = line.ActivityId!.Value
                                });
                            });
                        }
                    }
                }

                // The priced method overlays the source header onto the target, starting from a
                // patch built from the target's current values.
                if (copyMethod == (int)CopyMethod.AllLinesWithPrice)
                {
                    var po = await this.PatchObject<PurchaseOrder>(_userSessionProvider, CreatePatchDictionary(targetPO));
                    po.Current.JobTypeId = sourcePO.JobTypeId;
                    po.Current.CurrencyId = sourcePO.CurrencyId;
                    po.Current.CurrencyDate = sourcePO.CurrencyDate;
                    po.Current.CurrencyRate = sourcePO.CurrencyRate;
                    po.Current.DeliveryDate = sourcePO.DeliveryDate;
                    po.Current.DeliveryTime = sourcePO.DeliveryTime;
                    po.Current.DeliveryNoteTxt = sourcePO.DeliveryNoteTxt;
                    po.Current.ActivityId = sourcePO.ActivityId;
                    // A task belongs to a job, so it is cleared and only copied when target and
                    // source share a job.
                    po.Current.TaskId = null;
                    if (po.Current.JobId == sourcePO.JobId)
                    {
                        po.Current.TaskId = sourcePO.TaskId;
                    }
                    po.Current.HideOnReport = sourcePO.HideOnReport;
                    po.Current.PriceListId = sourcePO.PriceListId;
                    po.Current.PriceFactor = sourcePO.PriceFactor;
                    po.Current.ReceptiveContactId = sourcePO.ReceptiveContactId;
                    po.Current.Cost = sourcePO.Cost;
                    po.Current.CostCurrency = sourcePO.CostCurrency;
                    po.Current.RemainingCostAmount = sourcePO.RemainingCostAmount;
                    po.Current.RemainingCostAmountCurrency = sourcePO.RemainingCostAmountCurrency;
                    po.Current.Sale = sourcePO.Sale;
                    po.Current.Title = sourcePO.Title;
                    // The vendor and its address label are copied only while the source vendor is
                    // an active supplier, or an active company used as supplier. Otherwise both
                    // stay empty.
                    po.Current.VendorResourceId = null;
                    po.Current.VendorAddressLabel = null;
                    if (await Db.ExistsAsync<Resource>(x => x.Id == sourcePO.VendorResourceId && x.Active && (x.TypeId == ResourceTypeEnum.Supplier || x.TypeId == ResourceTypeEnum.Company && x.UsedAsSupplier)))
                    {
                        po.Current.VendorResourceId = sourcePO.VendorResourceId;
                        po.Current.VendorAddressLabel = sourcePO.VendorAddressLabel;
                    }
                    po.Current.VendorContactId = sourcePO.VendorContactId;
                    po.Current.CompanyDepartmentId = sourcePO.CompanyDepartmentId;
                    po.Current.SenderCompanyName = sourcePO.SenderCompanyName;
                    po.Current.BillToAddress = sourcePO.BillToAddress;
                    po.Current.BillToAddressShow = sourcePO.BillToAddressShow;
                    po.Current.LCID = sourcePO.LCID;
                    // The change stamp records the current user and the server's local time, not
                    // values from the source.
                    po.Current.ChangeId = UserSession.UserId;
                    po.Current.ChangeDate = DateTime.Now;
                    po.Current.DeliveryResponsibleEmployeeId = sourcePO.DeliveryResponsibleEmployeeId;
                    po.Current.Quantity = sourcePO.Quantity;
                    po.Current.AmountSpecification = sourcePO.AmountSpecification;
                    po.Current.PaymentTermId = sourcePO.PaymentTermId;
                    // The result of the patch replaces targetPO, so the checks below see the
                    // copied header values.
                    targetPO = await po.Execute(false);
                }

                // When AmountSpecification is on, whether it came from the target or was copied
                // from the source, totals and PriceFactor are rebuilt from the copied lines by the
                // header update above.
                if (targetPO.AmountSpecification)
                {
                    targetPO = await ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateHeaderRequest
                    {
                        Id = targetPO.Id
                    });
                }
                
                
                return targetPO;
            });
        }

        [RequiredRole("Employee")]
        public async Task<PurchaseOrder> Put(PurchaseOrderCreateRequest request)
        {
            // The caller must have access to the job before anything is validated or created.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            if (request.VendorResourceId.HasValue)
            {
                // The vendor must be a supplier, or a company marked as used as supplier. Unlike
                // the copy flow, the resource's Active flag is not checked here.
                if (!await Db.ExistsAsync<Resource>(r => r.Id == request.VendorResourceId
                                           && (r.TypeId == ResourceTypeEnum.Supplier || (r.TypeId == ResourceTypeEnum.Company && r.UsedAsSupplier))))
                {
                    throw MessageException(MessageEnum.NotValidVendorResource_65810);
                }

                // A vendor is refused only when an approval record with its id is Declined or
                // Inactive. A vendor with no such record passes.
                if (await Db.ExistsAsync<ResourceRequiredApproval>(rra => rra.Id == request.VendorResourceId 
                                                      && (rra.ApprovalStatus == ResourceApprovalStatus.Declined || rra.ApprovalStatus == ResourceApprovalStatus.Inactive)))
                {
                    throw MessageException(MessageEnum.VendorResourceNotApproved_65526);
                }
            }

            // An activity or currency is checked only when the request supplies it.
            if (request.ActivityId.HasValue && !await Db.ExistsAsync<Activity>(a => a.Id == request.ActivityId))
            {
                throw MessageException(MessageEnum.ActivityNotFound_66722);
            }

            if (request.CurrencyId.HasValue && !await Db.ExistsAsync<CurrencyDTO>(c => c.Id == request.CurrencyId))
            {
                throw MessageException(MessageEnum.CustomerCurrencyNotFound_66328);
            }

            ReuseConnection();
            return await CreateTransactionAsync(async () =>
            {
                // The stored procedure creates the row for the job and the current user, then
                // returns the new id through the ReqId output parameter.
                using var sp = Db.SqlProc("JobReqCreateNew", 
                    new
                    {
                        ChannelId = UserSession.UserId, 
                        jobid = request.JobId
                    });
                var newID = sp.AddParam("ReqId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                   await sp.ExecuteNonQueryAsync();
                   // The new row is reloaded so the request values can be compared with what the
                   // procedure stored.
                   PurchaseOrder purchaseOrder = await Db.SingleByIdAsync<PurchaseOrder>(Convert.ToInt32(newID.Value));

                   // Set when any supplied field differs from the stored row, so a patch is only
                   // sent when something changed.
                   var isPurchaseOrderPropertiesModified = false;

                    // Dates are stored without their time part. Delivery and ship dates equal to
                    // default(DateTime) are ignored like missing values.
                    if (request.OrderDate.HasValue && purchaseOrder.Date != request.OrderDate.Value)
                    {
                        purchaseOrder.Date = request.OrderDate.Value.Date;
                        isPurchaseOrderPropertiesModified = true;
                    }

                    if (request.DeliveryDate.HasValue && purchaseOrder.DeliveryDate != request.DeliveryDate
                        && request.DeliveryDate.Value != default)
                    {
                        purchaseOrder.DeliveryDate = request.DeliveryDate.Value.Date;
                        isPurchaseOrderPropertiesModified = true;
                    }

                    if (request.ShipDate.HasValue && purchaseOrder.ShipDate != request.ShipDate
                        && request.ShipDate.Value != default)
                    {
                        purchaseOrder.ShipDate = request.ShipDate.Value.Date;
                        isPurchaseOrderPropertiesModified = true;
                    }

                    // A null or empty title keeps whatever title the procedure assigned.
                    if (!request.Title.IsNullOrEmpty() && purchaseOrder.Title != request.Title)
                    {
                        purchaseOrder.Title = request.Title;
                        isPurchaseOrderPropertiesModified = true;
                    }

                    if (request.ActivityId.HasValue && purchaseOrder.ActivityId != request.ActivityId)
                    {
                        purchaseOrder.ActivityId = request.ActivityId.Value;
                        isPurchaseOrderPropertiesModified = true;
                    }

                    if (request.CurrencyId.HasValue && purchaseOrder.CurrencyId != request.CurrencyId)
                    {
                        purchaseOrder.CurrencyId = request.CurrencyId.Value;
                        isPurchaseOrderPropertiesModified = true;
                    }
                    if (request.VendorResourceId.HasValue && purchaseOrder.VendorResourceId != request.VendorResourceId)
                    {
                        purchaseOrder.VendorResourceId = request.VendorResourceId.Value;
                        isPurchaseOrderPropertiesModified = true;
                    }

                    // Notifications are blocked only around the patch, so the single channel
                    // message below announces the new order.
                    if (isPurchaseOrderPropertiesModified)
                    {
                        BlockAllNotifications();
                        await ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateRequest
                        {
                            Patch = CreatePatchDictionary(purchaseOrder)
                        });
                        UnblockAllNotifications();
                    }

                    // Sent whether or not a patch was applied, with Action set to Insert and the
                    // status read from the reloaded row.
                    SendToChannel("PurchaseOrderUpdated", new
                    {
                        Id = purchaseOrder.Id,
                        JobId = request.JobId,
                        Status = purchaseOrder.Status,
                        Action = "Insert"
                    });

             // Returns the reloaded order object, which the field changes above update in memory.
             return purchaseOrder;
            });
        }
    }
}
