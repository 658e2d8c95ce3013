using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.E; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
// using WorkBook.Shared.ServiceModel.DTO.Integration.SAP.RFC; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Job.Supplier; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.dbo; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Integrations.SAP.RFC; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.PODocuments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrderItemAdjustmentTemplates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Job.Supplier; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Responses.dbo; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Logistics; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.CallaNo.AccountBilling; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    public partial class PurchaseOrderService : WorkBookService
    {
        #region Create Purchase Order

        /// <summary>
        /// This function is used to duplicate a purchase order to a new Id.
        /// </summary>
        /// <param name="request">PurchaseOrderDublicateParmaters</param>
        /// <returns>PurchaseOrder</returns>
        public async Task<PurchaseOrder> Post(PurchaseOrderDuplicateInternalRequest request)
        {
            // Copies the purchase order given by request.Id onto the job given by request.JobId.
            // The job must allow purchase orders and have a status of 3 or lower. Copies of
            // CallaNo-linked orders are allowed only as revisions. All inserts run in one
            // transaction, and the notification is sent only after it returns.
            var jobVisualization = await this.ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId });

            if (jobVisualization.PurchaseOrderAllowed == false)
            {
                string message = GetMessage(MessageEnum.JOB_VIEW_PURCHASE_ORDER_NOT_ALLOWED);
                // The message template holds a ¤T1¤ placeholder, which is replaced with the job
                // id.
                message = message.Replace("¤T1¤", request.JobId.ToString());

                throw new WorkBookMessageException(message, MessageEnum.JOB_VIEW_PURCHASE_ORDER_NOT_ALLOWED);
            }

            // Any job status above 3 blocks the copy. The same status decides below whether the
            // copy starts as NEW (status 0 or 1) or IN_PROCESSES (2 or 3).
            if (jobVisualization.StatusId > 3)
            {
                throw MessageException(MessageEnum.JOB_VIEW_PO_NOT_EDITABLE_STATUS_INVALID);
            }

            // An order that already has a CallaNo link is rejected unless the request is
            // flagged as a CallaNo revision. A null flag counts as false.
            if (await Db.ExistsAsync<CallaNoPurchaseOrderLink>(mfpol => mfpol.PurchaseOrderId == request.Id))
            {
                if (!(request.IsCallaNoPurchaseOrderRevision ?? false))
                {
                    throw MessageException(MessageEnum.MEDA_FORCE_PURCHASE_ORDER_CANNOT_BE_DUPLICATED);
                }
            }

            // sourcePO is loaded once and then changed in place to become the new order, so every
            // field not reset below carries over from the original.
            var sourcePO = await Get(new PurchaseOrderRequest { Id = request.Id });

            bool isDeliveryDateSettingActive = GetSystemVariable<bool>(SystemVariableEnum.JOB_CREATION_AUTOFILL_DELIVERYDATE);
            int documentDateExportIntoSAPId = GetSystemVariable<int>(SystemVariableEnum.RULE_IPC_SAP_DOCUMENT_STATUS);
            // The copy uses the source delivery date if the autofill setting is on or the SAP
            // document-status rule equals 1, falling back to the order date when there is no
            // delivery date. Otherwise it uses the order date. The same date drives the currency
            // lookup and LastDateToChange.
            DateTime date = (isDeliveryDateSettingActive || documentDateExportIntoSAPId == 1) ? sourcePO.DeliveryDate ?? sourcePO.Date : sourcePO.Date;

            // Value on CurrencyTableID throws if the company has no currency table, so the copy
            // fails before the transaction starts.
            var company = await this.ResolveAsync<Company>(new CompanyRequest { Id = jobVisualization.CompanyId });
            var currencyRate = await this.ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
            {
                CurrencyTableId = company.CurrencyTableID.Value,
                FromCurrency = company.CurrencyID,
                ToCurrency = sourcePO.CurrencyId,
                Date = date
            });

            // The connection is reused so the transaction and the Db calls inside it work on the
            // same connection.
            ReuseConnection();
            var result = await CreateTransactionAsync(async () =>
            {
                // Only the first dashboard title is used. Every copied line gets it, and lines
                // keep their own title when the job has none.
                var jobDashboardTitles = Db.Select<JobDashboardSettings>(x => x.JobId == request.JobId).Select(x => x.Title).ToList();
                //Save master record
                sourcePO.Number = GetNextNumber(NextNumberEnum.PURCHASEORDERNUMBER);

                // LastDateToChange is shifted from the chosen date by the requested number of days
                // using the company's calendar. Zero leaves it equal to the date.
                if (request.AddSubstractDays != 0)
                {
                    sourcePO.LastDateToChange = AddSubstractDays(date, request.AddSubstractDays, jobVisualization.CompanyId);
                }else
                {
                    sourcePO.LastDateToChange = date;
                }

                sourcePO.Date = date;

                sourcePO.JobId = request.JobId;
                sourcePO.ReadOnly = false;
                sourcePO.StatusId = (int)(jobVisualization.StatusId <= 1 ? StatusEnum.NEW : StatusEnum.IN_PROCESSES);
                sourcePO.EmailSent = false;
                sourcePO.CostsUpdated = false;
                sourcePO.Exported = false;
                sourcePO.ReleasedByStaffId = null;
                sourcePO.CancelReasonId = null;
                sourcePO.VoidedStaffId = null;
                sourcePO.VoidedDate = null;
                // VAT, and the SAP export fields on each line, are kept only when the staff
                // company code is 1 and cleared otherwise.
                sourcePO.VAT = StaffClientInformation.CompanyCode == 1 ? sourcePO.VAT : null;

                // Clear SAP content from duplicate PO.
                sourcePO.SAPReference = null;

                // Clear Supplier signed documents
                sourcePO.SignedDocumentDate = null;
                sourcePO.SignedDocumentJobSupplierContactId = null;
                sourcePO.SignedDocumentDeliveryAddress = null;

                var accountCode = Db.Single<Supplier>(i => i.Id == sourcePO.SupplierId);
                sourcePO.SupplierAccountCode = accountCode?.AccountCode ?? string.Empty;

                // Insert ignores the old Id, and the new identity is read back so the lines,
                // artworks and documents can point at the copy.
                Db.Insert(sourcePO);
                sourcePO.Id = (int)Db.GetLastInsertId();

                // The number counter is advanced only after the insert, so a rollback leaves the
                // counter untouched.
                UpdateNextNumber(NextNumberEnum.PURCHASEORDERNUMBER, sourcePO.Number.Value);

                //Save items from the original PO
                var itemList = Db.Select<PurchaseOrderItem>(i => i.PurchaseOrderId == request.Id);
	            var adjustmentTemplatesIds = new System.Collections.Generic.List<int>(); 
                if (itemList.Count > 0)
                {
                    foreach (PurchaseOrderItem item in itemList)
                    {
                        if (item.JobCostUsedId != null)
                        {
                            // Reads every JobCostUsed row and filters in memory, keeping the row
                            // with the highest Id for this cost. If that row has a date, the cost
                            // is already used, so the copied line is unlinked from it.
                            var jobCostUsed = Db.Select<JobCostUsed>().Where(jcu => jcu.JobCostId == item.JobCostUsedId).OrderByDescending(jcu => jcu.Id).FirstOrDefault();
                            if (jobCostUsed != null && jobCostUsed.Date != null)
                            {
                                item.JobCostUsedId = null;
                            }
                        }

                        item.SpecificsJSON = null;
                        item.WeightUnitId = null;
                        item.Weight = null;
                        item.NetPrice = null;
                        item.NetTotal = null;
                        item.ExcelReference = null;
                        item.ExcelNetTotal = null;
                        item.ExcelPrice = null;
                        item.ExcelRowNum = null;
                        item.ExportSAP = StaffClientInformation.CompanyCode == 1 ? item.ExportSAP : false;
                        item.SourceDocument = StaffClientInformation.CompanyCode == 1 ? item.SourceDocument : null;
                        item.SourceItemNumber = StaffClientInformation.CompanyCode == 1 ? item.SourceItemNumber : null;
                        if (item.OfferItemId.HasValue)
                        {
                            // Rej and CopyRun are refreshed from the linked offer item when it
                            // holds values. Otherwise the line's own values stay.
                            var offerItem = Db.Select<OfferItem>(i => i.Id == item.OfferItemId).SingleOrDefault();
                            if (offerItem != null)
                            {
                                if (offerItem.Rej.HasValue)
                                    item.Rej = offerItem.Rej.Value;
                                if (offerItem.CopyRun.HasValue)
                                    item.CopyRun = offerItem.CopyRun.Value;
                            }                                                     
                        }
                        if (jobDashboardTitles != null && jobDashboardTitles.Count > 0)
                        {
                            item.JobDashboardTitle = jobDashboardTitles[0];
                        }

                        item.PurchaseOrderId = sourcePO.Id;
                        // Every line gets the rate from the company currency to the order currency
                        // on the chosen date.
                        item.Currency = currencyRate.Rate;
                        Db.Insert(item);
                        item.Id = (int)Db.GetLastInsertId();

                        //Save ads for PO item
                        ProcessPurchaseOrderAdsForCopy(item.Id, request.Id);

                        //Save notes for PO item
                        ProcessPurchaseOrderNotesForCopy(item.Id, request.Id);

                        // Distinct template ids are collected across all lines.
                        if (item.PurchaseOrderItemAdjustmentTemplateId != null && !adjustmentTemplatesIds.Contains(item.PurchaseOrderItemAdjustmentTemplateId.Value))
                            adjustmentTemplatesIds.Add(item.PurchaseOrderItemAdjustmentTemplateId.Value);
                    }
                }

	            if (adjustmentTemplatesIds.Any())
	            {
	                foreach (var templateId in adjustmentTemplatesIds)
	                {
		                var templateRequest = new PurchaseOrderItemAdjustmentTemplateRequest();
		                var templates = Post(templateRequest);
	                }
	            }
                

                var serverArtworks = Db.Select<ServerArtwork>(x => x.PurchaseOrderId == request.Id);
                if(serverArtworks.Count() > 0)
                {
                    foreach (ServerArtwork artwork in serverArtworks)
                    {
                        var sourceArtworkId = artwork.Id;
                        // newArtwork is the same object as artwork. sourceArtworkId is saved first
                        // because Id is then reset to 0 for the insert, and the supplier copy
                        // needs the old id.
                        var newArtwork = artwork;

                        newArtwork.Id = 0;
                        newArtwork.PurchaseOrderId = sourcePO.Id;

                        Db.Insert(newArtwork);
                        newArtwork.Id = (int)Db.GetLastInsertId();

                        //Artwork Supplier
                        ProcessArtworkSupplier(sourceArtworkId, newArtwork.Id);
                    }
                }

                //Save documents for PO
                ProcessDocuments(request.Id, sourcePO.Id);

                //Save callano purchase order link for PO
                if (request.IsCallaNoPurchaseOrderRevision ?? false)
                {
                    // A revision gets a fresh CallaNo link with every progress flag false.
                    CallaNoPurchaseOrderLink callaNoPurchaseOrderLink = new CallaNoPurchaseOrderLink
                    {
                        PurchaseOrderId = sourcePO.Id,
                        WorkInProgress = false,
                        IncompleteServiceAjaxLoad = false,
                        WaitingForDataToBeBackToProSlide = false
                    };
                    Db.Insert(callaNoPurchaseOrderLink);
                }

                return sourcePO;
            });

            // Listeners receive the new order id, the job id and the status, tagged as an insert.
            SendToChannel("PurchaseOrderUpdated", new { PurchaseOrderId = result.Id, JobId = jobVisualization.Id, Status = result.Status, Action = "Insert" });
            return result;
        }

        #endregion Create Purchase Order
    }
}
