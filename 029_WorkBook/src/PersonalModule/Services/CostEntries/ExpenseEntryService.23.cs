/*
 * Implements three write operations of the expense-entry service: patching an expense approver,
 * patching a company's settings for an expense entry type, and filling an expense entry from a
 * purchase order. Each method first checks that its target can be reached, either through the
 * expression from GetExpenseEntryExpression or through CheckAccessToSettings. The two patch
 * methods then limit which fields may change with CheckForAllowedChanges and save through
 * Execute(true). The fill method fetches the order through IApiAsker and passes the order data,
 * one of its positions, or an instalment count on to SendRequest as an
 * ExpenseEntryFillEntryPurchaseOrderFromPo request.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Account; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
// using WorkBook.PersonalExpense.Logic.QueryParameters; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DataAccess; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryDetails; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice.IncomingInvoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Finance.Invoice.IncomingInvoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryDetails; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DataAccessExtensions; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Invoice; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Invoice.IncomingInvoice; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.ExpenseEntry.ExpenseEntryDetails; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Exceptions.DataAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ValueTypes; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryPurchaseOrderDetails; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryPurchaseOrderDetails; (namespace held by no part)
// using WorkBook.Shared.DataAccess.QueryParameters.CrudMethod; (namespace held by no part)
// using WorkBook.Shared.DataAccess.QueryParameters.Modifier; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    /// <summary>
    /// Service regarding the management of expense-entries
    /// </summary>
    [Authenticate]
    public partial class ExpenseEntryService : WorkBookService
    {
        #region Expense Approver

        /// <summary>
        /// Update an expense approver.
        /// </summary>
        /// <param name="request">Update-data and model</param>
        /// <returns>Updated data</returns>
        public async Task<ExpenseEntryApprover> PatchAsync(ExpenseEntryApproverPatchRequest request)
        {
            // The owning expense entry is looked up by Original.ExpenseEntryId, the value held
            // before this patch is applied, because that entry decides whether the approver may be
            // edited.
            var patchDataObject = await this.PatchObject(_userSessionProvider, request.Patch);
            var expenseEntryExpression = await GetExpenseEntryExpression(patchDataObject.Original.ExpenseEntryId);
            // No match for the returned expression throws ExpenseEntryNotFound before any field is
            // checked or written.
            if (!await this.Db.ExistsAsync(expenseEntryExpression))
                throw MessageException(MessageEnum.ExpenseEntryNotFound);

            // Only Priority and Deleted may differ between Original and Current; a patch touching
            // any other field is not allowed, so approver and resource assignments cannot be moved
            // here.
            patchDataObject.CheckForAllowedChanges(x => new
            {
                x.Priority,
                x.Deleted
            });

            // The saved approver is kept because its ResourceId and Id feed the notification
            // below.
            var updatedExpenseApprover = await patchDataObject.Execute(true);

            // The notice goes to the approver's resource only after the write, so the pushed id
            // and method "Update" describe data that is already stored.
            SendToUser(updatedExpenseApprover.ResourceId, "ExpenseApproverUpdated", new
            {
                id = updatedExpenseApprover.Id,
                resourceId = updatedExpenseApprover.ResourceId,
                method = "Update"
            });

            return updatedExpenseApprover;
        }
        #endregion


        #region ExpenseEntryTypeCompany

        /// <summary>
        /// Update an expense company setting.
        /// </summary>
        /// <param name="request">Update-data and model</param>
        /// <returns>Updated data</returns>
        public async Task<ExpenseEntryTypeCompany> PatchAsync(UpdateExpenseEntryTypeCompanySettingsRequest request)
        {
            #region Checks

            // CompanyId is in none of the allowed-change lists below, so Current.CompanyId can be
            // used for the access check and the company lookup.
            var patchDataObject = await this.PatchObject(_userSessionProvider, request.Patch);
            await CheckAccessToSettings(patchDataObject.Current.CompanyId, true);

            // The sales-tax method lives on the company, so a missing company is reported as a
            // sales-tax method that could not be loaded.
            Company company = await ResolveAsync<Company>(new CompanyRequest {Id = patchDataObject.Current.CompanyId});

            if (company == null)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.SalesTaxMethodCouldNotBeLoadedFromTheSettings), MessageEnum.SalesTaxMethodCouldNotBeLoadedFromTheSettings);

            // The post type comes from the ExpenseEntryType row and is read as a raw int, so each
            // case below compares against enum values cast to int.
            var expensePostType = await Db.ScalarAsync<int>(OrmLiteReadExpressionsApi.From<ExpenseEntryType>(Db)
                .Where(eet => eet.Id == patchDataObject.Original.ExpenseEntryTypeId)
                .Select(eet => eet.ExpensePostType));

            #endregion Checks

            #region Patch fields

            // With the Postenwise sales-tax method the VAT fields are editable; every other method
            // allows only Active, plus AccountId for Diary.
            if (company.SalesTaxMethodID == (int) SalesTaxMethodEnum.Postenwise)
            {
                switch (expensePostType)
                {
                    // Debit allows the four VAT variants and Active, but not AccountId.
                    case (int) ExpensePostTypeEnum.Debit:
                        patchDataObject.CheckForAllowedChanges(eetc => new
                        {
                            eetc.VatDomestic,
                            eetc.VatEu,
                            eetc.VatInternational,
                            eetc.NoVatDomestic,
                            eetc.Active
                        });
                        break;
                    // PrivateWithdrawal has its own single VAT field, VatPrivateWithdrawal.
                    case (int) ExpensePostTypeEnum.PrivateWithdrawal:
                        patchDataObject.CheckForAllowedChanges(eetc => new
                        {
                            eetc.VatPrivateWithdrawal,
                            eetc.Active
                        });
                        break;
                    // Diary is the only post type that may also change AccountId.
                    case (int) ExpensePostTypeEnum.Diary:
                        patchDataObject.CheckForAllowedChanges(eetc => new
                        {
                            eetc.VatDomestic,
                            eetc.VatEu,
                            eetc.VatInternational,
                            eetc.NoVatDomestic,
                            eetc.Active,
                            eetc.AccountId
                        });
                        break;
                    default:
                        // A post type outside these three rejects the patch before anything is
                        // saved.
                        throw new WorkBookServerException("Not supported ExpensePostType");
                }

                // A setting without the VAT data its post type needs is forced inactive, even if
                // the patch set Active to true. Example: a Debit patch clearing all four VAT
                // fields saves with Active false.
                if (expensePostType == (int) ExpensePostTypeEnum.PrivateWithdrawal)
                {
                    if (patchDataObject.Current.VatPrivateWithdrawal == null)
                    {
                        patchDataObject.Current.Active = false;
                    }
                }
                else
                {
                    // One non-null VAT field of the four is enough to keep the setting as the
                    // patch left it.
                    if (patchDataObject.Current.VatDomestic == null && patchDataObject.Current.VatEu == null &&
                        patchDataObject.Current.VatInternational == null && patchDataObject.Current.NoVatDomestic == null)
                    {
                        patchDataObject.Current.Active = false;
                    }
                }

                // This compares numeric enum values, so it covers every post type numbered after
                // PrivateWithdrawal; such types are forced inactive without an account.
                if (expensePostType > (int) ExpensePostTypeEnum.PrivateWithdrawal)
                {
                    if (patchDataObject.Current.AccountId == null)
                    {
                        patchDataObject.Current.Active = false;
                    }
                }
            }
            else
            {
                // In this branch no VAT field may change and Active is never forced off.
                switch (expensePostType)
                {
                    case (int) ExpensePostTypeEnum.Debit:
                    case (int) ExpensePostTypeEnum.PrivateWithdrawal:
                        patchDataObject.CheckForAllowedChanges(eetc => new
                        {
                            eetc.Active
                        });
                        break;
                    case (int) ExpensePostTypeEnum.Diary:
                        patchDataObject.CheckForAllowedChanges(eetc => new
                        {
                            eetc.Active,
                            eetc.AccountId
                        });
                        break;
                    default:
                        throw new WorkBookServerException("Not supported ExpensePostType");
                }
            }

            #endregion

            #region Account Validation

            // Changed returns a nullable result, hence the comparison with true. The account is
            // validated only when it changes to a non-null value, so clearing it needs no lookup.
            if (patchDataObject.Changed(x => x.AccountId) == true && patchDataObject.Current.AccountId != null)
            {
                // The account must exist, belong to the same company as the setting, and be of
                // type Expense; each failure throws before the write.
                var account = await Db.SingleByIdAsync<FinanceAccount>(patchDataObject.Current.AccountId);

                if (account == null)
                    throw MessageException(MessageEnum.FinanceAccountNotFound, patchDataObject.Current.AccountId.ToString());

                if (account.CompanyId != patchDataObject.Current.CompanyId)
                    throw new WorkBookServerException("Company of FinanceAccount does not match ExpenseEntryTypeCompany");

                if (account.AccountType != (int) AccountTypeEnum.Expense)
                    throw MessageException(MessageEnum.SelectedAccountIsNotOfAccounttypeExpense);
            }

            #endregion

            // Execute runs after the forced Active changes, so those are stored together with the
            // patched fields.
            var updatedExpenseEntryTypeCompany = await patchDataObject.Execute(true);

            return updatedExpenseEntryTypeCompany;
        }
        #endregion

        #region ExpenseEntryFillEntryPurchaseOrder

        /// <summary>
        /// Fills the expense entries of a PO
        /// </summary>
        /// <param name="request">Fill data</param>
        /// <returns>Updated expense entry</returns>
        public async Task<ExpenseEntry> PostAsync(ExpenseEntryFillEntryPurchaseOrder request)
        {
            #region Permission Checks

            // Permission to view expense entries
            var expenseEntriesExpression = await this.GetExpenseEntryExpression(request.ExpenseEntryId);
            // The same expense-entry expression as elsewhere in this service decides whether the
            // entry is visible, and no match throws before the purchase order is fetched.
            if (!await Db.ExistsAsync(expenseEntriesExpression))
                throw MessageException(MessageEnum.ExpenseEntryToPayOfferFromNotFound);

            #endregion

            #region Call purchase order service

            // The purchase order comes from another service through IApiAsker; GetInvoicableAmount
            // is false, so only the order data itself is requested.
            var apiAsker = Engine.Resolve<IApiAsker>();
            var purchaseOrder = await apiAsker.GetAsync<PurchaseOrder>(new PurchaseOrderRequest
            {
                Id = request.PurchaseOrderId,
                GetInvoicableAmount = false
            });

            #endregion

            #region Fill amount

            // Three modes are tried in order: an instalment count wins, then a list of position
            // ids, then the whole order.
            if (request.NoOfInstallment != null)
            {
                // Zero or negative instalment counts are rejected before the order data is used.
                if (request.NoOfInstallment <= 0)
                {
                    throw MessageException(MessageEnum.NoOfInstallmentsShouldBeGreaterThanZero);
                }

                // This mode needs the order data, so a missing order throws PurchaseOrderNotFound.
                if (purchaseOrder?.Data == null)
                    throw MessageException(MessageEnum.PurchaseOrderNotFound);

                // The whole order's amount, currency and payment details are sent together with
                // the instalment count, narrowed to short. The count comes only from this request.
                return await SendRequest(new ExpenseEntryFillEntryPurchaseOrderFromPo
                {
                    CompanyId = purchaseOrder.Data.CompanyId,
                    ExpenseEntryId = request.ExpenseEntryId,
                    AccountId = purchaseOrder.Data.PaymentInfo.AccountId,
                    Amount = purchaseOrder.Data.Amount,
                    Currency = purchaseOrder.Data.Currency,
                    Description = purchaseOrder.Data.Description,
                    DocumentNumber = purchaseOrder.Data.DocumentNumber,
                    DocumentName = purchaseOrder.Data.Name,
                    ReceiverId = purchaseOrder.Data.PaymentInfo.PaymentReceiverId,
                    PaymentMethod = purchaseOrder.Data.PaymentInfo.PaymentMethod,
                    PayableInDays = purchaseOrder.Data.PaymentInfo.PayableInDays,
                    IsDirectDebit = purchaseOrder.Data.PaymentInfo.IsDirectDebit,
                    PurchaseOrderId = purchaseOrder.Data.Id,
                    NoOfInstallment = (short) request.NoOfInstallment
                });
            } 

            // Only the first position id is used; any further ids are ignored.
            if (request.InvoicableAmountPositionIds != null && request.InvoicableAmountPositionIds.Length > 0)
            {
                // SingleOrDefault throws when two positions share the id; a null Positions list
                // gives null here and so the not-found error.
                var position = purchaseOrder.Data.Positions?.SingleOrDefault(x => x.Id == request.InvoicableAmountPositionIds[0]);

                if (position == null) 
                    throw new WorkBookServerException($"Purchase Order Position not found. Id: {request.InvoicableAmountPositionIds[0]}");
                
                // Amount, currency, description and name come from the position, while the
                // account, receiver and payment terms still come from the order.
                return await SendRequest(new ExpenseEntryFillEntryPurchaseOrderFromPo
                {
                    CompanyId = purchaseOrder.Data.CompanyId,
                    ExpenseEntryId = request.ExpenseEntryId,
                    AccountId = purchaseOrder.Data.PaymentInfo.AccountId,
                    Amount = position.Amount,
                    Currency = position.Currency,
                    Description = position.Description,
                    DocumentNumber = $"{purchaseOrder.Data.Id:D5}-{position.Position}",
                    DocumentName = position.PositionTypeName,
                    ReceiverId = purchaseOrder.Data.PaymentInfo.PaymentReceiverId,
                    PaymentMethod = purchaseOrder.Data.PaymentInfo.PaymentMethod,
                    PayableInDays = purchaseOrder.Data.PaymentInfo.PayableInDays,
                    IsDirectDebit = purchaseOrder.Data.PaymentInfo.IsDirectDebit,
                    PurchaseOrderId = purchaseOrder.Data.Id
                });
            }
            // The whole-order fill uses the order name as the document name, so a missing name, or
            // a missing order, throws PurchaseOrderNameNotFound.
            if (purchaseOrder?.Data?.Name == null)
                throw MessageException(MessageEnum.PurchaseOrderNameNotFound);

            // Same fields as the instalment request, but without NoOfInstallment, so the entry is
            // filled from the whole order at once.
            return await SendRequest(new ExpenseEntryFillEntryPurchaseOrderFromPo
            {
                CompanyId = purchaseOrder.Data.CompanyId,
                ExpenseEntryId = request.ExpenseEntryId,
                AccountId = purchaseOrder.Data.PaymentInfo.AccountId,
                Amount = purchaseOrder.Data.Amount,
                Currency = purchaseOrder.Data.Currency,
                Description = purchaseOrder.Data.Description,
                DocumentNumber = purchaseOrder.Data.DocumentNumber,
                DocumentName = purchaseOrder.Data.Name,
                ReceiverId = purchaseOrder.Data.PaymentInfo.PaymentReceiverId,
                PaymentMethod = purchaseOrder.Data.PaymentInfo.PaymentMethod,
                PayableInDays = purchaseOrder.Data.PaymentInfo.PayableInDays,
                IsDirectDebit = purchaseOrder.Data.PaymentInfo.IsDirectDebit,
                PurchaseOrderId = purchaseOrder.Data.Id
            });

            #endregion
        }

        #endregion
    }
}
