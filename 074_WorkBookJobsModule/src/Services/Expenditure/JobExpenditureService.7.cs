/*
 * Builds the row lists behind several job expenditure screens by calling stored procedures and
 * then reshaping their results in memory. Purchase-order visualization rows are fetched for a job,
 * and can be flagged against a resolved creditor's supplier resource. Copy-preparation rows are
 * fetched according to the request's EntityType; for two order types, placeholder purchase orders
 * are put at the front of the list. The three task-sum Get overloads each call a lower-level Get
 * overload and fold its rows into one header per activity or per creditor. A total header then
 * goes at index 0, and the returned list is a two-level tree linked by ParentId and Id.
 */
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
        /// Returns the purchase-order visualization rows for one job. When the request names a
        /// creditor, each row also gets a flag saying whether that creditor's supplier matches the
        /// row's vendor.
        /// </summary>
        public async Task<List<ExpendituresPurchaseOrderVisualization>> ExpendituresPurchaseOrderManagementVisualization(PurchaseOrderManagementVisualizationRequest request)
        {
            // The request's Id is passed to the procedure as its JobId parameter, so Id must be
            // the job id here and not a purchase-order id.
            var response = await Db.SqlListAsync<ExpendituresPurchaseOrderVisualization>(("sp_ExpendituresPurchaseOrderManagementVisualization").AsCommand(new
                                                                                                                                                  {
                                                                                                                                                          JobId = request.Id
                                                                                                                                                  }));

            // Without a CreditorSupplierId the rows come back exactly as the procedure mapped
            // them, and CurrentCreditorIsLinkedToPurchaseOrderSupplier is left untouched.
            if(request.CreditorSupplierId != null)
            {
                // The creditor is resolved through an internal request so that its
                // SupplierResourceID can be compared against each row's VendorId below.
                var creditorSupplier = await ResolveAsync<FinancialPartner>(new ExpenditureCreditorSupplierGetInternalRequest()
                                                                            {
                                                                                    CreditorSupplierId = request.CreditorSupplierId
                                                                            });
                // A row counts as linked when its vendor is that supplier, or when it has no
                // vendor at all. For example, with SupplierResourceID 7, rows with VendorId 7 or
                // null get true and a row with VendorId 9 gets false.
                response.ForEach(x => x.CurrentCreditorIsLinkedToPurchaseOrderSupplier = x.VendorId == creditorSupplier.SupplierResourceID || x.VendorId == null);
            }

            return response;
        }

        /// <summary>
        /// Returns the rows offered when copying expenses of one kind into the target job given by
        /// JobTargetId, with the kind chosen by request.EntityType. Each procedure gets the target
        /// job and the current user id. The Ordering and AddendumMaterialsToPurchaseOrder kinds
        /// also get placeholder purchase orders in front of the real rows. Any EntityType that
        /// matches no case returns an empty list and runs no query.
        /// </summary>
        [DisableAutoRequestLogging]
        public async Task<List<ExpenditurePrepareTemporaryDataForCopy>> ExpenditurePrepareTemporaryDataForCopy(ExpenditurePrepareTemporaryDataForCopyRequest request)
        {
            // The JobExpenseProcessing permission of the session user picks which of the two
            // switch blocks runs. Each block maps the same EntityType values to the same
            // procedures and the same placeholder rules.
            if(await ResolveAsync<bool>(new r_Kernel_CheckUserPermissionInternalRequest
                                        {
                                                UserSessionId = UserSession.UserId,
                                                PermissionCode = Resource.JobExpenseProcessing
                                        }))
            {
                // EntityType is an int and is compared against ExpenseTypeEnum values cast to int,
                // so a value outside the enum falls through to the default empty list.
                switch(request.EntityType)
                {
                    // Addendum material rows are returned as the procedure produces them, with no
                    // reordering and no placeholders.
                    case (int)ExpenseTypeEnum.AddendumMaterials:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));
                    // Material-to-order rows are sorted, and then up to three placeholder orders
                    // (Pending, Standing Order, Addendum) are put in front, depending on what the
                    // fetched rows already contain.
                    case (int)ExpenseTypeEnum.AddendumMaterialsToPurchaseOrder:
                        // This case runs its procedure call synchronously inside the async method,
                        // unlike the other cases.
                        var expenseAddendumMaterialToOrderReplicate = Db.SqlList<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialToOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                                                     {
                                                                                                                                                                                             request.JobTargetId,
                                                                                                                                                                                             UserSessionId = UserSession.UserId
                                                                                                                                                                                     }));

                        // The three flags are all taken from the unsorted fetched rows, before any
                        // placeholder is inserted, so the placeholders never affect one another's
                        // conditions.
                        var containOrderWork = expenseAddendumMaterialToOrderReplicate.Exists(x => x.ForMaterials == true);
                        var containAddendum = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        // Sorting by Category and then VendorName gives a stable order for the
                        // real rows. The placeholders are inserted afterwards at index 0, so they
                        // sit ahead of the sorted rows whatever their negative Category values.
                        var listMaterialToOrder = expenseAddendumMaterialToOrderReplicate.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork && !containAddendum && !containStandingOrder)
                        {
                            // A Pending placeholder is added only when no fetched row is for
                            // materials and neither special order is present. Its PurchaseOrderId
                            // is the WorkOrderPending enum value plus 1000. Its CurrencyId comes
                            // from the first sorted row, or is null when the procedure returned
                            // nothing.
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

                            // The anonymous object is turned into the DTO through From. Inserting
                            // at index 0 makes this the first row for now; later inserts push it
                            // back.
                            listMaterialToOrder.Insert(0, (WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(pendingOrder)));
                        }
                        //PO StandingOrder
                        if (!containOrderWork || !containAddendum)
                        {
                            // Standing Order is added when no row is for materials, or when no
                            // Addendum row exists. For example, with rows that have ForMaterials
                            // true but neither special order, Pending is skipped and both Standing
                            // Order and Addendum are added. VendorId -0 is just the integer 0.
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

                            // Because Pending may already be at index 0, FirstOrDefault in this
                            // placeholder can read the Pending row's CurrencyId. That value came
                            // from the first sorted row, so every placeholder ends up with the
                            // same currency as that row, or with null.
                            listMaterialToOrder.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(standingOrderOrder));
                        }
                        //PO Addendum
                        if (!containOrderWork || !containStandingOrder)
                        {
                            // Addendum is added when no row is for materials, or when no Standing
                            // Order row exists.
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

                            // When all three are inserted, this last insert gives the head order
                            // Addendum, Standing Order, Pending. Their Category values -1, -2 and
                            // -3 match that order, but the sort ran before they were added.
                            listMaterialToOrder.Insert(0, WorkBook.Shared.ServiceModel.DTO.Job.Expenditure.ExpenditurePrepareTemporaryDataForCopy.From(addendumOrder));
                        }

                        // The returned list is the sorted fetched rows with zero to three
                        // placeholders in front.
                        return listMaterialToOrder;
                    case (int)ExpenseTypeEnum.AddendumChange:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumChangeReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));
                    // Creditor invoice rows and pending-PO rows come from two separate procedures
                    // and are returned as one list.
                    case (int)ExpenseTypeEnum.CreditorInvoice:
                        var creditorInvoiceList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseCreditorInvoiceReplicateGetForCopy".AsCommand(new
                                                                                                                                                                {
                                                                                                                                                                        request.JobTargetId,
                                                                                                                                                                        UserSessionId = UserSession.UserId
                                                                                                                                                                }));

                        // Pending purchase orders for creditor invoices are fetched for the same
                        // target job and user.
                        var creditorInvoicePendingPO = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePoPendingCreditorInvoice".AsCommand(new
                                                                                                                                                                   {
                                                                                                                                                                           request.JobTargetId,
                                                                                                                                                                           UserSessionId = UserSession.UserId
                                                                                                                                                                   }));

                        // Appending keeps all invoice rows first and all pending-PO rows after
                        // them; neither group is re-sorted.
                        creditorInvoiceList.AddRange(creditorInvoicePendingPO);

                        return creditorInvoiceList;
                    // Best online price rows are returned as the procedure produces them.
                    case (int)ExpenseTypeEnum.BestOnlinePrice:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseBestOnlinePriceReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));
                    // Purchase-order rows get the same sort and the same Pending rule as the
                    // material-to-order case. Here, though, Standing Order and Addendum depend
                    // only on whether any row has ForMaterials set.
                    case (int)ExpenseTypeEnum.Ordering:
                        var purchaseOrderList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePurchaseOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                              {
                                                                                                                                                                      request.JobTargetId,
                                                                                                                                                                      UserSessionId = UserSession.UserId
                                                                                                                                                              }));

                        // The trailing underscores keep these names apart from the locals of the
                        // earlier case. Both cases share the switch scope, so reusing a name would
                        // not compile.
                        var containOrderWork_ = purchaseOrderList.Exists(x => x.ForMaterials == true);
                        var containAddendum_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        // Sorted by Category and then VendorName before any placeholder is
                        // inserted, as in the material-to-order case.
                        var listMaterialToOrder_ = purchaseOrderList.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork_ && !containAddendum_ && !containStandingOrder_)
                        {
                            // Pending is added only when none of the three flags holds; its id is
                            // the WorkOrderPending value plus 1000.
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
                            // Standing Order is added whenever no fetched row is for materials,
                            // even if a Standing Order row already exists. For example, a list
                            // holding only a Standing Order row with ForMaterials false gets
                            // Addendum and Standing Order placeholders, but no Pending.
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
                            // Addendum uses the same single condition as Standing Order, so in
                            // this case the two are always added together or not at all.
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

                        // The head order is Addendum, Standing Order and, when added, Pending,
                        // followed by the sorted purchase-order rows.
                        return listMaterialToOrder_;
                    default:
                        return new List<ExpenditurePrepareTemporaryDataForCopy>();
                }
            }
            else
            {
                // Users without the JobExpenseProcessing permission reach this block, which
                // repeats the dispatch above case by case with the same procedures and placeholder
                // rules.
                switch(request.EntityType)
                {
                    case (int)ExpenseTypeEnum.AddendumMaterials:
                        return await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialReplicateGetForCopy".AsCommand(new
                                                                                                                                                         {
                                                                                                                                                                 request.JobTargetId,
                                                                                                                                                                 UserSessionId = UserSession.UserId
                                                                                                                                                         }));

                    case (int)ExpenseTypeEnum.AddendumMaterialsToPurchaseOrder:
                        // Same fetch, flags, sort and placeholder rules as the material-to-order
                        // case in the permitted block.
                        var expenseAddendumMaterialToOrderReplicate = Db.SqlList<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpenseAddendumMaterialToOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                               {
                                                                                                                                                                       request.JobTargetId,
                                                                                                                                                                       UserSessionId = UserSession.UserId
                                                                                                                                                               }));

                        var containOrderWork = expenseAddendumMaterialToOrderReplicate.Exists(x => x.ForMaterials == true);
                        var containAddendum = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder = expenseAddendumMaterialToOrderReplicate.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

                        var listMaterialToOrder = expenseAddendumMaterialToOrderReplicate.OrderBy(t => t.Category).ThenBy(v => v.VendorName).ToList();

                        //PO pendente
                        if (!containOrderWork && !containAddendum && !containStandingOrder)
                        {
                            // Pending is added only when no row is for materials and neither
                            // special order is present.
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
                            // Standing Order is added when no row is for materials or no Addendum
                            // row exists.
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
                            // Addendum is added when no row is for materials or no Standing Order
                            // row exists.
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

                    case (int)ExpenseTypeEnum.CreditorInvoice:
                        // Invoice rows come first, and the pending-PO rows from the second
                        // procedure are appended after them.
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

                    case (int)ExpenseTypeEnum.Ordering:
                        // Same flags, sort and placeholder rules as the Ordering case in the
                        // permitted block.
                        var purchaseOrderList = await Db.SqlListAsync<ExpenditurePrepareTemporaryDataForCopy>("sp_JobExpensePurchaseOrderReplicateGetForCopy".AsCommand(new
                                                                                                                                                              {
                                                                                                                                                                      request.JobTargetId,
                                                                                                                                                                      UserSessionId = UserSession.UserId
                                                                                                                                                              }));

                        var containOrderWork_ = purchaseOrderList.Exists(x => x.ForMaterials == true);
                        var containAddendum_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.Addendum);
                        var containStandingOrder_ = purchaseOrderList.Exists(x => x.PurchaseOrderId == (int)SpecialPurchaseOrderEnum.StandingOrder);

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
                    default:
                        // Unmatched EntityType values return an empty list without touching the
                        // database.
                        return new List<ExpenditurePrepareTemporaryDataForCopy>();
                }
            }
        }

        // Moved from JobExpenditureService.2 (which is built): its three task-sum visualizations are another version (JobActivity,
        // RestException, which no part declares; ExpendituresPurchasesTaskSumVisualization.Sum/Count,
        // JobExpendituresTaskSummaryCurrencyVisualization.Value/..., which 008's types lack).
        public async Task<List<ExpendituresMaterialsTaskVisualization>> Get(ExpendituresMaterialsTaskSumVisualizationRequest request)
        {
            // Requested visualization
            ExpendituresMaterialsTaskSumVisualizationRequest requestBackup = request;

            // Validate access to job
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

            // Results that will be returned
            List<ExpendituresMaterialsTaskVisualization> headers = new List<ExpendituresMaterialsTaskVisualization>();

            // From job activities that have materials connected and job not deleted, not time reported etc
            List<JobActivity> activities = await Db.SelectAsync<JobActivity>(x => x.JobId == request.JobId && x.TypeId == 4 && x.PhaseId != 5 && x.InvoiceId == null && x.DeletedDate == null);
            // A 412 status with this resource key is raised when the filter (TypeId 4, PhaseId
            // other than 5, no InvoiceId, no DeletedDate) finds no activities.
            if (activities.Count == 0)
            {
                throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
            }

            // Connect to related materials
            foreach (JobActivity activity in activities)
            {
                // The activity-level Get overload is called with the job and date range only, so
                // each pass of the loop receives the same rows. Rows are matched to the current
                // activity by ActivityId below.
                List<ExpendituresMaterialsVisualization> visualizations = await Get(new ExpendituresMaterialsActivitySumVisualizationRequest { JobId = request.JobId, From = request.From, To = request.To });

                // An activity gets a header only when the activity-level call returned at least
                // one row.
                if (visualizations.Count > 0)
                {
                    // Header containing summarized values
                    ExpendituresMaterialsTaskVisualization header = new ExpendituresMaterialsTaskVisualization();
                    // The breadcrumb is built from request.JobName and the activity name, with a
                    // slash between them.
                    header.Breadcrump = $"{request.JobName} / {activity.Name}";
                    header.Organization = $"{requestBackup.CompanyName}";
                    header.From = requestBackup.From?.ToShortDateString();
                    header.To = requestBackup.To?.ToShortDateString();
                    // The header is seeded with the first returned row's Sum, Count, ActivityId
                    // and Activity. Each row with this activity's id is then added on top of those
                    // seeded values.
                    header.Sum = visualizations[0].Sum;
                    header.Count = visualizations[0].Count;
                    header.ActivityId = visualizations[0].ActivityId;
                    header.Activity = visualizations[0].Activity;
                    // ParentId 2 points every activity header at the total header, which is given
                    // Id 2 further down, so the tree has the total at the root.
                    header.ParentId = 2;

                    // Declare visualizations to belong to a certain activity
                    foreach (ExpendituresMaterialsVisualization visualization in visualizations)
                    {
                        // Only rows whose ActivityId equals this activity's Id are re-parented and
                        // counted; all other rows are left unchanged by this pass.
                        if (visualization.ActivityId == activity.Id)
                        {
                            // Set relations for treeview
                            visualization.ParentId = header.Id;
                            visualization.Icon = "file-invoice";
                            visualization.Breadcrump = $"{request.JobName} / {activity.Name} / {visualization.Name}";
                            visualization.Organization = $"{visualization.Creditor}";

                            // Add to visualized header and activity counters and sums
                            header.Sum = header.Sum + visualization.Sum;
                            // Count grows by one per matching row, not by that row's own Count.
                            header.Count = header.Count + 1;
                        };
                    }

                    // Headers are added in the order the activities were selected, and the rows
                    // themselves are not added to the returned list.
                    headers.Add(header);
                }
            };

            // Function will not continue if no activites has materials supplied.
            if(headers.Count == 0)
            {
                // Even when activities exist, the same 412 is raised if none of them produced a
                // header.
                throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
            }

            // Sum visualized activies and materials into a total sum header
            ExpendituresMaterialsTaskVisualization totalHeader = new ExpendituresMaterialsTaskVisualization();
            // The total header carries only the job name in its breadcrumb, which marks it as the
            // tree root.
            totalHeader.Breadcrump = $"{request.JobName}";
            totalHeader.Organization = $"{requestBackup.CompanyName}";
            totalHeader.From = requestBackup.From?.ToShortDateString();
            totalHeader.To = requestBackup.To?.ToShortDateString();
            totalHeader.Sum = 0;
            totalHeader.Count = 0;
            // ParentId 0 together with Id 2 makes this the root node that every activity header's
            // ParentId 2 refers to.
            totalHeader.ParentId = 0;
            totalHeader.Id = 2;
            totalHeader.ActivityId = 0;

            // The total sums the header Sums and counts headers, not rows. For example, two
            // activity headers with Sums 100 and 50 give a total Sum of 150 and a Count of 2.
            foreach (ExpendituresMaterialsTaskVisualization header in headers)
            {
                totalHeader.Sum = totalHeader.Sum + header.Sum;
                totalHeader.Count = totalHeader.Count + 1;
            }

            // Inserting at index 0 puts the root node ahead of its children in the returned list.
            headers.Insert(0, totalHeader);

            return headers;
        }

        /// <summary>
        /// Builds a per-activity summary tree from simple expenditure summary rows. For each
        /// activity, rows in the requested currency mode are folded into a header: Value always,
        /// Effort only for payroll rows, and ProductCosts only for purchase rows. A root header
        /// with the overall totals is then put first in the list.
        /// </summary>
        public async Task<List<JobExpendituresTaskSummaryCurrencyVisualization>> Get(ExpenditureSummarySimpleTaskVisualizationRequest request)
        {
            // Requested visualization
            ExpenditureSummarySimpleTaskVisualizationRequest requestBackup = request;

            // Validate access to job
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

            // Results that will be returned
            List<JobExpendituresTaskSummaryCurrencyVisualization> headers = new List<JobExpendituresTaskSummaryCurrencyVisualization>();

            // From job activities that have materials connected and job not deleted, not time reported etc
            List<JobActivity> activities = await Db.SelectAsync<JobActivity>(x => x.JobId == request.JobId && x.PhaseId != 5 && x.InvoiceId == null && x.DeletedDate == null);
            // Unlike the materials overload, the activity query has no TypeId filter; it keeps
            // every activity of the job with PhaseId other than 5, no InvoiceId and no
            // DeletedDate. An empty result throws the 412.
            if (activities.Count == 0)
            {
                throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
            }

            // Connect to related materials
            foreach (JobActivity activity in activities)
            {
                // ShowInCompanyCurrency and ShowType are passed on to the summary call, while From
                // and To are not, so From and To here only label the headers.
                List<ExpenditureSummarySimple> visualizations = await Get(new ExpenditureSummarySimpleRequest { JobId = request.JobId, ShowInCompanyCurrency = request.ShowInCompanyCurrency, ShowType = request.ShowType });

                // Only activites that has visualizations that match will be visualized
                if (visualizations.Count > 0)
                {
                    // Header containing summarized values
                    JobExpendituresTaskSummaryCurrencyVisualization header = new JobExpendituresTaskSummaryCurrencyVisualization();
                    // The activity header copies its labels and starting figures from the first
                    // returned row before the matching rows are folded in.
                    header.Breadcrump = $"{request.JobName} / {activity.Name}";
                    header.Organization = $"{requestBackup.CompanyName}";
                    header.From = requestBackup.From?.ToShortDateString();
                    header.To = requestBackup.To?.ToShortDateString();
                    // Type and Currency are turned into strings through interpolation, so the
                    // header keeps the first row's text form of each.
                    header.Type = $"{visualizations[0].Type}";
                    header.Currency = $"{visualizations[0].Currency}";
                    header.ActivityId = visualizations[0].ActivityId;
                    header.IsCompanyCurrency = visualizations[0].IsCompanyCurrency;
                    header.IsPayrollRow = visualizations[0].IsPayrollRow;
                    header.Effort = visualizations[0].Effort;
                    header.Value = visualizations[0].Value;
                    header.IsPurchaseRow = visualizations[0].IsPurchaseRow;
                    header.ProductCosts = visualizations[0].ProductCosts;
                    // ParentId 2 links this header to the total header, which is given Id 2 later.
                    header.ParentId = 2;

                    // Add to activity counters and sums
                    foreach (ExpenditureSummarySimple visualization in visualizations)
                    {
                        // Only rows belonging to this activity are labelled and folded into the
                        // header.
                        if (visualization.ActivityId == activity.Id)
                        {
                            // If added summary, contine to next
                            if ((visualization.IsCompanyCurrency == false && request.ShowInCompanyCurrency == true) || (visualization.IsCompanyCurrency == true && request.ShowInCompanyCurrency == false))
                            {
                                // A row whose IsCompanyCurrency is the opposite of
                                // ShowInCompanyCurrency is skipped, so only rows in the requested
                                // currency mode reach the header. For example, with
                                // ShowInCompanyCurrency true, a row with IsCompanyCurrency false
                                // is ignored.
                                continue;
                            }

                            // Set relations for treeview
                            visualization.ParentId = header.Id;
                            visualization.Icon = "file-invoice";
                            visualization.Breadcrump = $"{request.JobName} / {activity.Name} / {visualization.Type}";
                            visualization.Organization = $"{visualization.Type}";
                            // A payroll row's label gets its Effort in parentheses after the Type.
                            if (visualization.IsPayrollRow == true)
                            {
                                visualization.Organization = $"{visualization.Type} ({visualization.Effort} tim)";
                            }
                            // This assignment runs after the payroll label, so a row flagged as
                            // both payroll and purchase ends up with the purchase label.
                            if(visualization.IsPurchaseRow == true)
                            {
                                visualization.Organization = $"{visualization.Type} (1 st)";
                            }

                            // Add to visualized activity counters and sum
                            if (visualization.IsPayrollRow == true)
                            {
                                // Effort is added only for payroll rows and ProductCosts only for
                                // purchase rows, while Value is added for every matching row.
                                header.Effort = header.Effort + visualization.Effort;
                            }
                            if (visualization.IsPurchaseRow == true)
                            {
                                header.ProductCosts = header.ProductCosts + visualization.ProductCosts;
                            }
                            header.Value = header.Value + visualization.Value;
                            // The row's Effort and ProductCosts are cleared after being folded
                            // into the header, so these figures show only at header level.
                            visualization.Effort = null;
                            visualization.ProductCosts = null;
                        }
                    }

                    headers.Add(header);
                }
            }



            // Function will not continue if no activites has materials supplied.
            if (headers.Count == 0)
            {
                // The 412 is raised when no activity produced a header.
                throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
            }

            JobExpendituresTaskSummaryCurrencyVisualization totalHeader = new JobExpendituresTaskSummaryCurrencyVisualization();
            totalHeader.Breadcrump = $"{request.JobName}";
            totalHeader.Organization = $"{requestBackup.CompanyName}";
            totalHeader.From = requestBackup.From?.ToShortDateString();
            totalHeader.To = requestBackup.To?.ToShortDateString();
            // The root uses the literal text Any for Type and Currency, because it spans all rows.
            totalHeader.Type = $"Any";
            totalHeader.Currency = $"Any";
            // The currency mode of the root is copied from the first activity header, which took
            // it from that activity's first row.
            totalHeader.IsCompanyCurrency = headers[0].IsCompanyCurrency;
            totalHeader.Effort = 0;
            totalHeader.Value = 0;
            totalHeader.ProductCosts = 0;
            totalHeader.ParentId = 0;
            totalHeader.Id = 2;
            totalHeader.ActivityId = 0;

            // Value is summed over every header. Effort and ProductCosts are summed only from
            // headers whose IsPayrollRow or IsPurchaseRow flag, copied from their first row, is
            // true.
            foreach (JobExpendituresTaskSummaryCurrencyVisualization header in headers)
            {
                totalHeader.Value = totalHeader.Value + header.Value;
                if(header.IsPayrollRow == true)
                {
                    totalHeader.Effort = totalHeader.Effort + header.Effort;
                }
                if (header.IsPurchaseRow == true)
                {
                    totalHeader.ProductCosts = totalHeader.ProductCosts + header.ProductCosts;
                }
            }

            // The root goes to index 0, ahead of the activity headers it parents.
            headers.Insert(0, totalHeader);



            return headers;
        }

        /// <summary>
        /// Builds a purchases tree for a job, either per activity (Order 0) or per creditor (Order
        /// 1). Each header sums the purchase rows it parents, and a total header with Id 2 is
        /// placed first as the root.
        /// </summary>
        public async Task<List<ExpendituresPurchasesTaskSumVisualization>> Get(ExpendituresPurchasesTaskSumVisualizationRequest request)
        {
            // Requested visualization
            ExpendituresPurchasesTaskSumVisualizationRequest requestBackup = request;

            // Validate access to job
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

            // Results that will be returned
            List<ExpendituresPurchasesTaskSumVisualization> headers = new List<ExpendituresPurchasesTaskSumVisualization>();

            // From job activities that have purchases connected and job not deleted, not time reported etc
            List<JobActivity> activities = await Db.SelectAsync<JobActivity>(x => x.JobId == request.JobId && x.TypeId == 5 && x.PhaseId != 5 && x.InvoiceId == null && x.DeletedDate == null);
            // Activities are limited to TypeId 5, PhaseId other than 5, no InvoiceId and no
            // DeletedDate. When none exist, the 412 is raised before Order is looked at.
            if (activities.Count == 0)
            {
                throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
            }

            // Order 0 groups by activity; any other value fetches all purchases once and groups
            // them by the rule for that Order.
            if(request.Order == 0)
            {
                // Connect to related purchases
                foreach (JobActivity activity in activities)
                {
                    // The activity-level purchases call gets the job and date range but no Order,
                    // and returns the same rows on every pass; rows are matched to each activity
                    // by ActivityId.
                    List<ExpendituresPurchasesActivitySumVisualization> visualizations = await Get(new ExpendituresPurchasesActivitySumVisualizationRequest { JobId = request.JobId, From = request.From, To = request.To });

                    if (visualizations.Count > 0)
                    {
                        // Header containing summarized values
                        ExpendituresPurchasesTaskSumVisualization header = new ExpendituresPurchasesTaskSumVisualization();
                        header.Breadcrump = $"{request.JobName} / {activity.Name}";
                        header.Organization = $"{requestBackup.CompanyName}";
                        header.From = requestBackup.From?.ToShortDateString();
                        header.To = requestBackup.To?.ToShortDateString();
                        // As in the materials overload, the header starts from the first row's Sum
                        // and Count, and every matching row is then added on top.
                        header.Sum = visualizations[0].Sum;
                        header.Count = visualizations[0].Count;
                        header.ActivityId = visualizations[0].ActivityId;
                        header.Activity = visualizations[0].Activity;
                        header.ParentId = 2;

                        // Declare visualizations to belong to a certain activity
                        foreach (ExpendituresPurchasesActivitySumVisualization visualization in visualizations)
                        {
                            // Only rows with this activity's id are re-parented and added to the
                            // header.
                            if (visualization.ActivityId == activity.Id)
                            {
                                // Set relations for treeview
                                visualization.ParentId = header.Id;
                                visualization.Icon = "file-invoice";
                                visualization.Breadcrump = $"{request.JobName} / {activity.Name} / {visualization.Name}";
                                visualization.Organization = $"{visualization.Creditor}";

                                // Add to visualized header and activity counters and sums
                                header.Sum = header.Sum + visualization.Sum;
                                header.Count = header.Count + 1;
                            };
                        }
                        // Only activities whose call returned rows get a header.
                        headers.Add(header);
                    }
                };
            }
            else
            {
                // Order is passed on to the purchases call here, and the rows are fetched once for
                // the whole job rather than per activity.
                List<ExpendituresPurchasesActivitySumVisualization> allPurchases = await Get(new ExpendituresPurchasesActivitySumVisualizationRequest { JobId = request.JobId, From = request.From, To = request.To, Order = request.Order });

                if (allPurchases.Count > 0)
                {
                    // The Order value is checked only when purchases were found. With no
                    // purchases, even an unknown Order ends in the 412 below rather than the
                    // unknown-order exception.
                    switch (request.Order)
                    {
                        case 1:
                            // One header is made per distinct Creditor value in the order GroupBy
                            // first meets each one; a null creditor forms its own group.
                            List<string> creditors = allPurchases.GroupBy(g => g.Creditor).Select(x => x.Key).ToList();
                            foreach (string creditor in creditors)
                            {
                                // Header containing summarized values
                                ExpendituresPurchasesTaskSumVisualization header = new ExpendituresPurchasesTaskSumVisualization();
                                header.Breadcrump = $"{request.JobName}";
                                header.Organization = creditor;
                                header.From = requestBackup.From?.ToShortDateString();
                                header.To = requestBackup.To?.ToShortDateString();
                                // Creditor headers start from zero and have no activity, so their
                                // Sum and Count come only from the purchases added below.
                                header.Sum = 0;
                                header.Count = 0;
                                header.ActivityId = null;
                                header.Activity = null;
                                // ParentId 2 makes every creditor header a child of the total
                                // header.
                                header.ParentId = 2;

                                // Declare creditor as parent
                                foreach (ExpendituresPurchasesActivitySumVisualization purchase in allPurchases)
                                {
                                    // Each purchase is compared with every creditor, so a purchase
                                    // is counted under exactly the one header whose creditor
                                    // equals its own. For example, purchases of 30 and 20 from one
                                    // creditor give that header a Sum of 50 and a Count of 2.
                                    if (purchase.Creditor == creditor)
                                    {
                                        // Set relations for treeview
                                        purchase.ParentId = header.Id;
                                        purchase.Icon = "file-invoice";
                                        purchase.Breadcrump = $"{request.JobName} / {purchase.Name}";
                                        purchase.Organization = $"{purchase.Creditor}";

                                        // Add to visualized header and activity counters and sums
                                        header.Sum = header.Sum + purchase.Sum;
                                        // Count goes up by one per purchase, not by the purchase's
                                        // own Count.
                                        header.Count = header.Count + 1;
                                    }
                                }
                                headers.Add(header);
                            }
                            break;
                        default:
                            // Any nonzero Order other than 1 throws this exception, but only when
                            // the purchases call returned rows.
                            throw new RestException($"Order {request.Order} is unknown.");
                    }
                }
            }

            // Function will not continue if no activites has materials supplied.
            if (headers.Count == 0)
            {
                // The 412 is raised when neither grouping produced a header.
                throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
            }

            // Sum visualized activies and purchases into a total sum header
            ExpendituresPurchasesTaskSumVisualization totalHeader = new ExpendituresPurchasesTaskSumVisualization();
            // The root is labelled with the job name and company name over the requested date
            // range.
            totalHeader.Breadcrump = $"{request.JobName}";
            totalHeader.Organization = $"{requestBackup.CompanyName}";
            totalHeader.From = requestBackup.From?.ToShortDateString();
            totalHeader.To = requestBackup.To?.ToShortDateString();
            totalHeader.Sum = 0;
            totalHeader.Count = 0;
            totalHeader.ParentId = 0;
            // Id 2 is the value that every activity or creditor header uses as its ParentId.
            totalHeader.Id = 2;
            totalHeader.ActivityId = 0;

            // The total adds up the header Sums and counts headers; with three creditor headers,
            // Count becomes 3 whatever the number of purchases.
            foreach (ExpendituresPurchasesTaskSumVisualization header in headers)
            {
                totalHeader.Sum = totalHeader.Sum + header.Sum;
                totalHeader.Count = totalHeader.Count + 1;
            }

            // The root is inserted first, so callers receive the root followed by its child
            // headers.
            headers.Insert(0, totalHeader);

            return headers;
        }
    }
}
