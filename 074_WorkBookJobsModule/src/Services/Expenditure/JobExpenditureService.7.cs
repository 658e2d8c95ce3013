using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.SqlEnums;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;

namespace WorkBook.Jobs.Module.Services.Expenditure
{
    public partial class JobExpenditureService : WorkBookService
    {

        /// <summary>
        /// Lists the job's purchase orders. When a supplier is given, it also flags each order that
        /// the supplier may be linked to.
        /// </summary>
        public async Task<List<ExpendituresPurchaseOrderVisualization>> ExpendituresPurchaseOrderManagementVisualization(PurchaseOrderManagementVisualizationRequest request)
        {
            // The stored procedure takes only the job id.
            var response = await Db.SqlListAsync<ExpendituresPurchaseOrderVisualization>(("sp_ExpendituresPurchaseOrderManagementVisualization").AsCommand(new
                                                                                                                                                  {
                                                                                                                                                          JobId = request.Id
                                                                                                                                                  }));

            // With no supplier, the flag on each row is left as the procedure returned it.
            if(request.CreditorSupplierId != null)
            {
                var creditorSupplier = await ResolveAsync<FinancialPartner>(new ExpenditureCreditorSupplierGetInternalRequest()
                                                                            {
                                                                                    CreditorSupplierId = request.CreditorSupplierId
                                                                            });
                // An order with no vendor counts as linked to any supplier, as does an order whose
                // vendor is the supplier's resource.
                response.ForEach(x => x.CurrentCreditorIsLinkedToPurchaseOrderSupplier = x.VendorId == creditorSupplier.SupplierResourceID || x.VendorId == null);
            }

            return response;
        }

        /// <summary>
        /// Returns the target job's expense rows for copying, chosen by EntityType. An EntityType
        /// that is not handled gives an empty list.
        /// </summary>
        [DisableAutoRequestLogging]
        public async Task<List<ExpenditurePrepareTemporaryDataForCopy>> ExpenditurePrepareTemporaryDataForCopy(ExpenditurePrepareTemporaryDataForCopyRequest request)
        {
            // The permission result only picks which switch runs. Both switches run the same
            // cases, procedures and parameters.
            if(await ResolveAsync<bool>(new r_Kernel_CheckUserPermissionInternalRequest
                                        {
                                                UserSessionId = UserSession.UserId,
                                                PermissionCode = Resource.JobExpenseProcessing
                                        }))
            {
                // Every procedure gets the target job and the current user.
                switch(request.EntityType)
                {
                    // Rows come back exactly as the procedure returns them.
                    case (int)ExpenseTypeEnum.AddendumMaterials:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));
                    // Material-to-order rows. Up to three placeholder orders are added at the
                    // front, so the caller always has a place to put them.
                    case (int)ExpenseTypeEnum.AddendumMaterialsToPurchaseOrder:
                        // This call is synchronous, unlike the other cases.
                        var expenseAddendumMaterialToOrderReplicate = Db.SqlList<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialToOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                                                     {
                                                                                                                                                                                             request.JobTargetId,
                                                                                                                                                                                             UserSessionId = UserSession.UserId
                                                                                                                                                                                     }));

                        // All three flags are taken from the procedure's rows before any
                        // placeholder is added. The placeholders set ForMaterials, so computing
                        // the flags later would change them.
                        var containOrderWork = expenseAddendumMaterialToOrderReplicate.Exists(x => x.ForMaterials == true);
                        var containAddendum = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        // Procedure rows are sorted by Category, then VendorName. The placeholders
                        // are not part of this sort.
                        var listMaterialToOrder = expenseAddendumMaterialToOrderReplicate.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork && !containAddendum && !containStandingOrder)
                        {
                            // Added only when the job has no materials order and no Addendum or
                            // Standing Order row.
                            var pendingOrder = new
                                               {
                                                       PurchaseOrderId = (int)wbEnum.WorkOrderPending + 1000,
                                                       PurchaseOrderNumber = "Pending",
                                                       VendorId = -0,
                                                       VendorName = "PO Pending",
                                                       CurrencyId = listMaterialToOrder.FirstOrDefault()?.CurrencyId,
                                                       Category = -3,
                                                       ForMaterials = true,
                                               };

                            // Each placeholder is inserted at index 0, so the last one added ends
                            // up first. The resulting order is Addendum, Standing Order, Pending,
                            // then the sorted rows. Their Category values (-1, -2, -3) do not
                            // follow this order.
                            listMaterialToOrder.Insert(0, (WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(pendingOrder)));
                        }
                        //PO StandingOrder
                        if (!containOrderWork || !containAddendum)
                        {
                            // Added when there is no materials order or no Addendum row.
                            var standingOrderOrder = new
                                                     {
                                                             PurchaseOrderId = (int)SpecialPurchaseOrderEnum.StandingOrder,
                                                             PurchaseOrderNumber = "Standing Order",
                                                             VendorId = -0,
                                                             VendorName = "NA",
                                                             CurrencyId = listMaterialToOrder.FirstOrDefault()?.CurrencyId,
                                                             Category = -2,
                                                             ForMaterials = true,
                                                     };

                            // CurrencyId comes from whichever row is first at this point. That may
                            // be the Pending placeholder, which carries the first procedure row's
                            // currency. So every placeholder ends up with the same currency, or
                            // null if the procedure returned no rows.
                            listMaterialToOrder.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(standingOrderOrder));
                        }
                        //PO Addendum
                        if (!containOrderWork || !containStandingOrder)
                        {
                            // Added when there is no materials order or no Standing Order row.
                            var addendumOrder = new
                                                {
                                                        PurchaseOrderId = (int)SpecialPurchaseOrderEnum.Addendum,
                                                        PurchaseOrderNumber = "Addendum",
                                                        VendorId = -0,
                                                        VendorName = "NA",
                                                        CurrencyId = listMaterialToOrder.FirstOrDefault()?.CurrencyId,
                                                        Category = -1,
                                                        ForMaterials = true,
                                                };

                            listMaterialToOrder.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(addendumOrder));
                        }

                        return listMaterialToOrder;
                    // Rows come back exactly as the procedure returns them.
                    case (int)ExpenseTypeEnum.AddendumChange:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumChangeReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));
                    // Invoice rows from the first procedure come first, followed by the rows for
                    // pending purchase orders. Neither list is sorted here.
                    case (int)ExpenseTypeEnum.CreditorInvoice:
                        var creditorInvoiceList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseCreditorInvoiceReplicateGetForCopy".AsCommand(new
                                                                                                                                                                {
                                                                                                                                                                        request.JobTargetId,
                                                                                                                                                                        UserSessionId = UserSession.UserId
                                                                                                                                                                }));

                        var creditorInvoicePendingPO = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePoPendingCreditorInvoice".AsCommand(new
                                                                                                                                                                   {
                                                                                                                                                                           request.JobTargetId,
                                                                                                                                                                           UserSessionId = UserSession.UserId
                                                                                                                                                                   }));

                        // Rows are appended without removing duplicates. A row returned by both
                        // procedures appears twice.
                        creditorInvoiceList.AddRange(creditorInvoicePendingPO);

                        return creditorInvoiceList;
                    // Rows come back exactly as the procedure returns them.
                    case (int)ExpenseTypeEnum.BestOnlinePrice:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseBestOnlinePriceReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));
                    // Purchase order rows. The placeholder rules here differ from the
                    // material-to-order case.
                    case (int)ExpenseTypeEnum.Ordering:
                        var purchaseOrderList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePurchaseOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                              {
                                                                                                                                                                      request.JobTargetId,
                                                                                                                                                                      UserSessionId = UserSession.UserId
                                                                                                                                                              }));

                        // These flags are also taken before any placeholder is added.
                        var containOrderWork_ = purchaseOrderList.Exists(x => x.ForMaterials == true);
                        var containAddendum_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        // Procedure rows are sorted by Category, then VendorName. The placeholders
                        // are inserted in front of them afterwards.
                        var listMaterialToOrder_ = purchaseOrderList.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork_ && !containAddendum_ && !containStandingOrder_)
                        {
                            // Added only when there is no materials order and no Addendum or
                            // Standing Order row.
                            var pendingOrder = new
                                               {
                                                       PurchaseOrderId = (int)wbEnum.WorkOrderPending + 1000,
                                                       PurchaseOrderNumber = "Pending",
                                                       VendorId = -0,
                                                       VendorName = "PO Pending",
                                                       CurrencyId = listMaterialToOrder_.FirstOrDefault()?.CurrencyId,
                                                       Category = -3,
                                                       ForMaterials = true,
                                               };

                            listMaterialToOrder_.Insert(0, (WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(pendingOrder)));
                        }
                        //PO StandingOrder
                        if (!containOrderWork_)
                        {
                            var standingOrderOrder = new
                                                     {
                                                             PurchaseOrderId = (int)SpecialPurchaseOrderEnum.StandingOrder,
                                                             PurchaseOrderNumber = "Standing Order",
                                                             VendorId = -0,
                                                             VendorName = "NA",
                                                             CurrencyId = listMaterialToOrder_.FirstOrDefault()?.CurrencyId,
                                                             Category = -2,
                                                             ForMaterials = true,
                                                     };

                            listMaterialToOrder_.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(standingOrderOrder));
                        }
                        //PO Addendum
                        if (!containOrderWork_)
                        {
                            var addendumOrder = new
                                                {
                                                        PurchaseOrderId = (int)SpecialPurchaseOrderEnum.Addendum,
                                                        PurchaseOrderNumber = "Addendum",
                                                        VendorId = -0,
                                                        VendorName = "NA",
                                                        CurrencyId = listMaterialToOrder_.FirstOrDefault()?.CurrencyId,
                                                        Category = -1,
                                                        ForMaterials = true,
                                                };

                            listMaterialToOrder_.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(addendumOrder));
                        }

                        return listMaterialToOrder_;
                    // Unknown entity types give an empty list rather than an error.
                    default:
                        return new List<ExpenditurePrepareTemporaryDataForCopy>();
                }
            }
            else
            {
                // This switch repeats the one above, case for case.
                switch(request.EntityType)
                {
                    case (int)ExpenseTypeEnum.AddendumMaterials:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));

                    // Same placeholder rules as the material-to-order case above. Pending is added
                    // only when none of the three kinds is present. Standing Order is added when
                    // there is no materials order or no Addendum row. Addendum is added when there
                    // is no materials order or no Standing Order row.
                    case (int)ExpenseTypeEnum.AddendumMaterialsToPurchaseOrder:
                        var expenseAddendumMaterialToOrderReplicate = Db.SqlList<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialToOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                               {
                                                                                                                                                                       request.JobTargetId,
                                                                                                                                                                       UserSessionId = UserSession.UserId
                                                                                                                                                               }));

                        // Flags are read before any placeholder is inserted.
                        var containOrderWork = expenseAddendumMaterialToOrderReplicate.Exists(x => x.ForMaterials == true);
                        var containAddendum = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        var listMaterialToOrder = expenseAddendumMaterialToOrderReplicate.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork && !containAddendum && !containStandingOrder)
                        {
                            var pendingOrder = new
                                               {
                                                       PurchaseOrderId = (int)wbEnum.WorkOrderPending + 1000,
                                                       PurchaseOrderNumber = "Pending",
                                                       VendorId = -0,
                                                       VendorName = "PO Pending",
                                                       CurrencyId = listMaterialToOrder.FirstOrDefault()?.CurrencyId,
                                                       Category = -3,
                                                       ForMaterials = true
                                               };

                            listMaterialToOrder.Insert(0, (WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(pendingOrder)));
                        }
                        //PO StandingOrder
                        if (!containOrderWork || !containAddendum)
                        {
                            var standingOrderOrder = new
                                                     {
                                                             PurchaseOrderId = (int)SpecialPurchaseOrderEnum.StandingOrder,
                                                             PurchaseOrderNumber = "Standing Order",
                                                             VendorId = -0,
                                                             VendorName = "NA",
                                                             CurrencyId = listMaterialToOrder.FirstOrDefault()?.CurrencyId,
                                                             Category = -2,
                                                             ForMaterials = true,
                                                     };

                            listMaterialToOrder.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(standingOrderOrder));
                        }
                        //PO Addendum
                        if (!containOrderWork || !containStandingOrder)
                        {
                            var addendumOrder = new
                                                {
                                                        PurchaseOrderId = (int)SpecialPurchaseOrderEnum.Addendum,
                                                        PurchaseOrderNumber = "Addendum",
                                                        VendorId = -0,
                                                        VendorName = "NA",
                                                        CurrencyId = listMaterialToOrder.FirstOrDefault()?.CurrencyId,
                                                        Category = -1,
                                                        ForMaterials = true,
                                                };

                            listMaterialToOrder.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(addendumOrder));
                        }

                        return listMaterialToOrder;
                    case (int)ExpenseTypeEnum.AddendumChange:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumChangeReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));

                    // Invoice rows come first, followed by pending purchase order rows, with
                    // neither list sorted.
                    case (int)ExpenseTypeEnum.CreditorInvoice:
                        var creditorInvoiceList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseCreditorInvoiceReplicateGetForCopy".AsCommand(new
                                                                                                                                                                {
                                                                                                                                                                        request.JobTargetId,
                                                                                                                                                                        UserSessionId = UserSession.UserId
                                                                                                                                                                }));

                        var creditorInvoicePendingPO = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePoPendingCreditorInvoice".AsCommand(new
                                                                                                                                                                   {
                                                                                                                                                                           request.JobTargetId,
                                                                                                                                                                           UserSessionId = UserSession.UserId
                                                                                                                                                                   }));

                        creditorInvoiceList.AddRange(creditorInvoicePendingPO);

                        return creditorInvoiceList;

                    case (int)ExpenseTypeEnum.BestOnlinePrice:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseBestOnlinePriceReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));

                    // Same rules as the purchase order case above. Standing Order and Addendum are
                    // added whenever no row has ForMaterials set.
                    case (int)ExpenseTypeEnum.Ordering:
                        var purchaseOrderList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePurchaseOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                              {
                                                                                                                                                                      request.JobTargetId,
                                                                                                                                                                      UserSessionId = UserSession.UserId
                                                                                                                                                              }));

                        // Flags are read before any placeholder is inserted.
                        var containOrderWork_ = purchaseOrderList.Exists(x => x.ForMaterials == true);
                        var containAddendum_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        // Only the procedure rows are sorted. Placeholders go in front, with the
                        // last inserted ending up first.
                        var listMaterialToOrder_ = purchaseOrderList.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork_ && !containAddendum_ && !containStandingOrder_)
                        {
                            var pendingOrder = new
                                               {
                                                       PurchaseOrderId = (int)wbEnum.WorkOrderPending + 1000,
                                                       PurchaseOrderNumber = "Pending",
                                                       VendorId = -0,
                                                       VendorName = "PO Pending",
                                                       CurrencyId = listMaterialToOrder_.FirstOrDefault()?.CurrencyId,
                                                       Category = -3,
                                                       ForMaterials = true
                                               };

                            listMaterialToOrder_.Insert(0, (WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(pendingOrder)));
                        }
                        //PO StandingOrder
                        if (!containOrderWork_)
                        {
                            var standingOrderOrder = new
                                                     {
                                                             PurchaseOrderId = (int)SpecialPurchaseOrderEnum.StandingOrder,
                                                             PurchaseOrderNumber = "Standing Order",
                                                             VendorId = -0,
                                                             VendorName = "NA",
                                                             CurrencyId = listMaterialToOrder_.FirstOrDefault()?.CurrencyId,
                                                             Category = -2,
                                                             ForMaterials = true,
                                                     };

                            listMaterialToOrder_.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(standingOrderOrder));
                        }
                        //PO Addendum
                        if (!containOrderWork_)
                        {
                            var addendumOrder = new
                                                {
                                                        PurchaseOrderId = (int)SpecialPurchaseOrderEnum.Addendum,
                                                        PurchaseOrderNumber = "Addendum",
                                                        VendorId = -0,
                                                        VendorName = "NA",
                                                        CurrencyId = listMaterialToOrder_.FirstOrDefault()?.CurrencyId,
                                                        Category = -1,
                                                        ForMaterials = true,
                                                };

                            listMaterialToOrder_.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(addendumOrder));
                        }

                        return listMaterialToOrder_;
                    // Unknown entity types give an empty list.
                    default:
                        return new List<ExpenditurePrepareTemporaryDataForCopy>();
                }
            }
        }
    }
}
