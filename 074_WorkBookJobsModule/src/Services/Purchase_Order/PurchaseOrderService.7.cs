using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
// using WorkBook.Job.Module.Services.Job; (namespace held by no part)
// using WorkBook.Job.Module.Services.RequestPolicy; (namespace held by no part)
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Jobs.Logic;

using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Conversation.Module.Services.Conversation; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Job.Module.Services.Factory; (namespace held by no part)
// using WorkBook.RestEngine.Filters.Request; (namespace held by no part)
using System.Data;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Jobs.Logic.DTO.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.RestEngine.Filters.Response; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Jobs.BusinessModel;
using System.Dynamic;
using Microsoft.Data.SqlClient;
// using WorkBook.Jobs.Logic.Job; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Job.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Jobs.Logic.Job.Defaults; (namespace held by no part)
// using WorkBook.Jobs.Logic.Counter.Job; (namespace held by no part)
// using WorkBook.Jobs.Logic.Counter.PurchaseOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Report.ReportDesigner; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Analysis; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Job.JobMemo; (namespace held by no part)
using System.Runtime.InteropServices;
// using WorkBook.Shared.Constants.LineCostTracking.PurchaseOrderDetailLink; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Expenses; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Expenses; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    /// <summary>
    /// GET,POST,PUT,DELETE @ /api/Job/PurchaseOrders/{Id}
    ///</summary>           
    [Authenticate]
    public partial class PurchaseOrderService : WorkBookService
    {
        #region DUBLICATE
        /// <summary>
        /// Duplicate PurchaseOrder
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EssentialServiceMethod]
        public async Task<PurchaseOrder> Post(PurchaseOrderDublicateParmaters request)
        {
            //load source po
            var sourcePO = await Get(new PurchaseOrderRequest { Id = request.Id });
            // The rate is looked up for the target job, not the source order's job. Cost and Sale in the initializer below are recalculated
            // from CostCurrency with this rate rather than copied. For example, CostCurrency 100
            // with Factor 0.5 gives Cost 50, and PriceFactor 1.2 then gives Sale 60. TaskId is
            // kept only when the copy stays in the same job, because a task from another job would
            // not belong to the target job.
            var currencyRate = await this.GetCurrencyRateAsync(request.JobId, sourcePO.CurrencyId);

            //insert new po
            var newPO = new PurchaseOrder()
            {
                Title = sourcePO.Title,
                JobId = request.JobId,//just request.jobid
                ResponsibleEmployeeId = UserSession.UserId,
                Date = DateTime.UtcNow.Date,
                Status = 10, //In work
                ActivityId = sourcePO.ActivityId,
                PriceListId = sourcePO.PriceListId,
                PriceFactor = sourcePO.PriceFactor,
                CurrencyId = sourcePO.CurrencyId,
                CurrencyRate = currencyRate.Rate,
                CurrencyDate = currencyRate.Date,
                Cost = sourcePO.CostCurrency * currencyRate.Factor,
                CostCurrency = sourcePO.CostCurrency,
                Sale = sourcePO.CostCurrency * currencyRate.Factor * sourcePO.PriceFactor,
                VendorResourceId = sourcePO.VendorResourceId,
                VendorAddressLabel = sourcePO.VendorAddressLabel,
                VendorContactId = sourcePO.VendorContactId,
                ReceptiveAddressLabel = sourcePO.ReceptiveAddressLabel,
                ReceptiveContactId = sourcePO.ReceptiveContactId,
                ReceptiveResourceId = sourcePO.ReceptiveResourceId,
                HideOnReport = sourcePO.HideOnReport,
                JobTypeId = sourcePO.JobTypeId,
                DeliveryDate = sourcePO.DeliveryDate,
                DeliveryTime = sourcePO.DeliveryTime,
                DeliveryNoteTxt = sourcePO.DeliveryNoteTxt,

                CreateId = UserSession.UserId,
                ChangeId = UserSession.UserId,
                TaskId = sourcePO.JobId == request.JobId ? sourcePO.TaskId : null,

                CompanyDepartmentId = sourcePO.CompanyDepartmentId,
                SenderCompanyName = sourcePO.SenderCompanyName,
                BillToAddress = sourcePO.BillToAddress,
                BillToAddressShow = sourcePO.BillToAddressShow,

                Quantity = sourcePO.Quantity,
                AmountSpecification = sourcePO.AmountSpecification,
                ReportLayoutId = sourcePO.ReportLayoutId,
                ReportWatermarkId = sourcePO.ReportWatermarkId,
                LCID = sourcePO.LCID,
                Vat = sourcePO.Vat,
                VatPercentage = sourcePO.VatPercentage,
                DeliveryResponsibleEmployeeId = sourcePO.DeliveryResponsibleEmployeeId,
                PaymentTermId = sourcePO.PaymentTermId,
            };

            // The identity returned here is the key that the log entry, the detail lines and the
            // attachments below are attached to, so the insert must run before them.
            var newId = (int) await this.Db.InsertAsync(newPO, selectIdentity: true);

            //Log the insert
            await RunInProcessAsync(async () =>
            {
                // The log entry points at the new order and names the source order's id in its
                // message text.
                await ResolveAsync((PurchaseOrderInsertToLogInternalRequest)new PurchaseOrderInsertToLogInternalRequest
                {
                    // This must be the new id, so that the history belongs to the copy and not to
                    // the source.
                    PurchaseOrderId = newId,
                    TableName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrder)).ModelName,
                    ColumnName = "",
                    OldValue = "",
                    NewValue = GetMessage(MessageEnum.MessagePurchaseOrderValueDublicatedAndLogged_67385, sourcePO.Id.ToString()),
                    UpdateTypeId = (int)JobPurchaseOrderLogUpdateTypeEnum.Insert,
                });
            });

            // copy PO details
            var orgPODetails = await ResolveAsync(new PurchaseOrderDetailsRequest { PurchaseId = sourcePO.Id });

            // Only the fields listed are carried over. Line ids are not copied, and the database
            // assigns new ids to the inserted lines.
            var newPODetails = new List<PurchaseOrderDetail>();
            foreach (var poDetail in orgPODetails)
            {
                // IndexNumber is kept so the lines keep the source order's sequence.
                var NewPODetail = new PurchaseOrderDetail()
                {
                    PurchaseId = newId,
                    IndexNumber = poDetail.IndexNumber,
                    Subject = poDetail.Subject,
                    Contents = poDetail.Contents,
                    ShowVendor = poDetail.ShowVendor,
                    ShowPacking = poDetail.ShowPacking,

                    Unit = poDetail.Unit,
                    UnitCost = poDetail.UnitCost,
                    UnitCostTotal = poDetail.UnitCostTotal,
                    UnitSaleTotal = poDetail.UnitSaleTotal,

                    ActivityId = poDetail.ActivityId,
                    ProfitMargin = poDetail.ProfitMargin
                    
                };
                newPODetails.Add(NewPODetail);
            }

            // The insert is skipped when the source has no lines. FireTriggers makes table
            // triggers run for the bulk copy, as they would for normal inserts.
            if (newPODetails.Count > 0)
                await Db.BulkInsertAsync(newPODetails, SqlBulkCopyOptions.FireTriggers);

            // Copy report attachments
            var attachments = await ResolveAsync(new ReportAttachmentsRequest { Type = (int)ReportAttachmentTypeEnum.PurchaseOrder, TypeId = sourcePO.Id });
            // Attachments point at the order through ReportAttachmentTypeId, so the copies are
            // re-pointed to the new id while keeping the configuration and type.
            var newAttachments = new List<ReportAttachment>();
            foreach (var attachment in attachments)
            {
                var newAttachment = new ReportAttachment()
                {
                    ReportAttachmentConfigurationId = attachment.ReportAttachmentConfigurationId,
                    ReportAttachmentType = attachment.ReportAttachmentType,
                    ReportAttachmentTypeId = newId
                };
                newAttachments.Add(newAttachment);
            }
            // The insert is skipped when there is nothing to copy. These rows use default options,
            // so table triggers are not fired for them.
            if (newAttachments.Count > 0)
                await Db.BulkInsertAsync(newAttachments, SqlBulkCopyOptions.Default);

            // Get new PO
            var purchaseorder = await Get(new PurchaseOrderRequest() { Id = newId });

            //We need to copy the existing cost line links and create them to the new purchase order detail entities
            //this needs to be in log as well
            if(request.IsCopyLinksAllowed)
            {
                // The existing links are read from the source order, because they are attached to
                // the source's detail lines.
                var existingLinksToCopy = await ResolveAsync((JobPriceActivityPurchaseOrderDetailGetExistingLinksRequest)new
                JobPriceActivityPurchaseOrderDetailGetExistingLinksRequest()
                {
                    PurchaseOrderId = sourcePO.Id
                });

                // This reads the details of the new order, because the new links must reference
                // the ids the bulk insert just created.
                var sourcePODetails = await Db.WBSelectAsync(Db.From<PurchaseOrderDetail>().Where(x => x.PurchaseId == purchaseorder.Id));

                if(existingLinksToCopy.Any())
                {
                    // New lines and old links are matched by ActivityId alone. Every new line with
                    // a given activity gets every source link for that activity, so several lines
                    // sharing an activity each receive the links.
                    var joined = from detail in sourcePODetails
                                 join link in existingLinksToCopy on detail.ActivityId equals link.ActivityId
                                 select new { PurchaseOrderDetailId = detail.Id, link.JobPriceActivityId, detail.ActivityId };

                    foreach (var item in joined)
                    {
                        // Each link is created through its own internal request so it goes through
                        // the same handling and logging as a link made by hand.
                        await RunInProcessAsync(async () =>
                        {
                            await ResolveAsync(new JobPriceActivityPurchaseOrderDetailInsertInternalRequest()
                            {
                                ActivityId = item.ActivityId.GetValueOrDefault(),
                                JobPriceActivityId = item.JobPriceActivityId,
                                PurchaseOrderDetailId = item.PurchaseOrderDetailId
                            });
                        });
                    }
                }
            }
            // The order is returned as it was read before the links were added.
            return purchaseorder;
        }

        /// <summary>
        /// The duplicate as PurchaseOrderService.4's Put sends it: the target job must allow purchase orders and stand at
        /// status 3 or lower, and an order linked to CallaNo is copied only as a CallaNo revision (the rules of the
        /// left-out PurchaseOrderService.11's other version); the copy itself is the duplicate above.
        /// </summary>
        public async Task<PurchaseOrder> Post(PurchaseOrderDuplicateInternalRequest request)
        {
            var jobVisualization = await this.ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId });
            if (jobVisualization.PurchaseOrderAllowed == false)
            {
                string message = GetMessage(MessageEnum.JOB_VIEW_PURCHASE_ORDER_NOT_ALLOWED).Replace("¤T1¤", request.JobId.ToString());
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(message, MessageEnum.JOB_VIEW_PURCHASE_ORDER_NOT_ALLOWED);
            }

            if (jobVisualization.StatusId > 3)
            {
                throw MessageException(MessageEnum.JOB_VIEW_PO_NOT_EDITABLE_STATUS_INVALID);
            }

            if (!(request.IsCallaNoPurchaseOrderRevision ?? false)
                && await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo.CallaNoPurchaseOrderLink>(mfpol => mfpol.PurchaseOrderId == request.Id))
            {
                throw MessageException(MessageEnum.MEDA_FORCE_PURCHASE_ORDER_CANNOT_BE_DUPLICATED);
            }

            return await Post((PurchaseOrderDublicateParmaters)request);
        }
        #endregion
    }
}
