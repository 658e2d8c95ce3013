/*
 * Serves creditor invoice accrual work and two read-only lookups: approval-check rows for a set of
 * invoices, and a purchase order's total including VAT. The accrual endpoints read a detail line's
 * accrual rows, suggest the first accrual post date, run the accrual check procedure, and replace
 * the rows after validation. Most endpoints first call an access check from
 * _creditorInvoiceSharedLogic, then read or write through Db. In the update path, every validation
 * happens outside the transaction, and UpdateAccrualDetailsAsync runs last, inside it, so a
 * rejected request writes nothing.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        public async Task<List<CreditorInvoiceApprovalCheckVisualization>> Post(
            VendorInvoiceApprovalCheckDuplicateRequest[] requests
        )
        {
            // The requested ids are first run through the service's creditor invoice query, which
            // selects only the Id column. Only ids that query returns are used for the
            // visualization lookup, so ids it does not return are dropped from the result rather
            // than reported.
            var creditorInvoiceQuery = GetCreditorInvoiceSqlExpression(null, false);
            creditorInvoiceQuery.WBIn(x => x.Id, requests.Select(x => x.Id));
            creditorInvoiceQuery.Select(x => x.Id);

            var ids = await Db.WBSelectAsync<CreditorInvoice, int>(creditorInvoiceQuery);

            var visualizationQuery = OrmLiteReadExpressionsApi
                .From<CreditorInvoiceApprovalCheckVisualization>(Db);
            visualizationQuery.WBIn(x => x.Id, ids);

            return await Db.WBSelectAsync(visualizationQuery);
        }

        /// <summary>
        /// For a creditor invoice detail (reference type 0) this method runs an access check on the
        /// detail, like the methods below it.
        /// </summary>
        public async Task<List<AccrualDetail>> Post(VoucherAccrualDetailsRequest request)
        {
            if (request.ReferenceType == 0)
            {
                await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest
                {
                    Id = request.Id
                });
            }

            // Other reference types skip the access check and are read directly. The result is
            // every accrual row matching both the id and the type, and it may be empty.
            return await Db.SelectAsync<AccrualDetail>(x =>
                x.ReferenceId == request.Id && x.ReferenceType == request.ReferenceType
            );
        }

        public async Task<DateTime?> Post(AccrualVoucherFirstPeriodRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest
            {
                Id = request.Id
            });

            // Use the post date of this invoice if it previously has been posted
            var postDate = await Db.ScalarAsync<DateTime?>(
                Db.From<AccrualDetail>()
                    .Where(x =>
                        x.ReferenceType == 0
                            && x.ReferenceId == request.Id
                    )
                    .Select(x => x.PostDate)
            );
            // A stored post date wins. Only when no accrual row exists for this detail, or its
            // post date is null, does the code fall back to the invoice date.
            if (postDate != null)
                return postDate;

            // The detail line is matched to its invoice header on voucher number plus company. The
            // header's invoice date is returned, or null if no detail has this id.
            return await Db.ScalarAsync<DateTime?>(
                Db.From<CreditorInvoiceDetail>()
                    .Join<CreditorInvoiceDetail, CreditorInvoice>((dtl, vendInv)
                        => dtl.VoucherNumber == vendInv.VoucherNumber && dtl.CompanyId == vendInv.CompanyId)
                    .Where(x => x.Id == request.Id)
                    .Select<CreditorInvoiceDetail, CreditorInvoice>((vendInvDtl, q) => q.InvoiceDate)
            );
        }

        public async Task<bool> Post(VendorInvoiceAccrualDetailCheckValidityRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(
                new VendorInvoiceAccessCheckByIdRequest { Id = request.Id },
                Request.IsInProcessRequest()
            );

            // The procedure receives the current user, a MESSAGE value of 0 and the invoice id.
            // Nothing is read back from it, so the method returns true whenever the access check
            // and the call both complete without throwing.
            using (
                var cmd = Db.SqlProc(
                    "AccrualCheck",
                    new
                    {
                        CREATEDBY = UserSession.UserId,
                        MESSAGE = 0,
                        ID = request.Id
                    }
                )
            )
            {
                await cmd.ExecuteNonQueryAsync();
            }
            return true;
        }
    
        // Moved here from the left-out CreditorInvoiceService.22.cs (its copy of the intercompany vouchers is of another
        // version), under the route's verb (POST); the detail is read through .33's Any(CreditorVoucherDetailRequest).
        /// <summary>
        /// Validates and saves how the voucher's net amount is spread over monthly accrual
        /// postings. Every check runs before anything is written.
        /// </summary>
        public async Task<AccrualDetail[]> Post(AccrualVoucherDetailUpdateRequest request)
        {
            var accrualDetails = request.AccrualDetails;
            if (accrualDetails == null)
            {
                throw new ArgumentNullException(nameof(request.AccrualDetails));
            }
            // Every submitted row needs a post date, even rows dropped on the next step for
            // lacking an amount.
            if (accrualDetails.Any(x => x.PostDate == null))
            {
                throw new WorkBookServerException("All rows must have a post date set");
            }
            // Rows without an amount are left out of everything that follows: the checks, the save
            // and the returned array.
            accrualDetails = accrualDetails.Where(x => x.AmountCurrency != null).ToArray();
            if (!accrualDetails.Any())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum._0__can_not_be_empty, []), MessageEnum._0__can_not_be_empty);
            }
            var minPostDate = accrualDetails.Min(x => x.PostDate!.Value);
            var maxDate = accrualDetails.Max(x => x.PostDate!.Value);
            // Any post date more than five years after today is rejected here, before the voucher
            // is loaded.
            if (maxDate > DateTime.Today.AddYears(5))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Must_be_max_1_year_from_current_date, []), MessageEnum.Must_be_max_1_year_from_current_date);
            }
            var currentVoucherDetail = await Any(new CreditorVoucherDetailRequest { Id = request.Id });
            if (currentVoucherDetail == null)
                throw MessageException(MessageEnum.Can_not_update_invoice, []);
            if (currentVoucherDetail.NetCurrencyAmount == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Invoice_can_not_have_netback_set_0, []), MessageEnum.Invoice_can_not_have_netback_set_0);
            }
            var company = await Db.SingleByIdAsync<Company>(currentVoucherDetail.CompanyId);
            if (company == null)
            {
                throw new WorkBookServerException("Company does not exist");
            }
            if (!company.Active)
            {
                throw new WorkBookServerException("Company is not active");
            }
            await CheckAccrualAccountId(request.AccrualAccountId, company.Id);
            var currentVoucher = await Get(new CreditorVoucherRequest { CompanyId = currentVoucherDetail.CompanyId, VoucherNumber = currentVoucherDetail.VoucherNumber });
            // A status above 20 or a nonzero journal number blocks the update.
            if (currentVoucher.VoucherStatusId > 20 || currentVoucher.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.Can_not_update_the_accrual_for_this_voucher_it_has_been_posted, []);
            }
            if (currentVoucher.InvoiceDate != null)
            {
                // The accrual period starts on the first of the invoice month. For an invoice
                // dated the 15th of March, post dates may run from March 1 one year earlier to
                // March 31 five years later. With no invoice date, only the limit against today
                // applies.
                var period = new DateTime(currentVoucher.InvoiceDate.Value.Year, currentVoucher.InvoiceDate.Value.Month, 1);
                if (minPostDate < period.AddYears(-1) || maxDate > period.AddMonths(1).AddDays(-1).AddYears(5))
                {
                    throw MessageException(MessageEnum.All_accrual_dates_must_be_within_one_year_after_the_accrual_period_must_be_within_5_years_from_the_invoice_date, []);
                }
            }
            // Rows are grouped by calendar year and month, so rows posted on the 1st and the 28th
            // of the same month fail, while two rows in the same month of different years pass.
            if (accrualDetails.GroupBy(x => new { x.PostDate!.Value.Year, x.PostDate.Value.Month }).Any(x => x.Count() > 1))
            {
                throw MessageException(MessageEnum.Cannot_have_more_than_one_accrual_per_month_for_each_voucher, []);
            }
            // The amounts must match the detail's net amount exactly. Rows of 100, 100 and 50 are
            // accepted only if the net amount is 250. The ?? 0 never applies here, because rows
            // without an amount were already removed.
            var totalAmount = accrualDetails.Sum(x => x.AmountCurrency ?? 0);
            if (totalAmount != currentVoucherDetail.NetCurrencyAmount!.Value)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Sum_of_rows_0_and_total_1_does_not_match, []), MessageEnum.Sum_of_rows_0_and_total_1_does_not_match);
            }

            // The detail update, the delete of old rows and the inserts of new rows commit or fail
            // together.
            await CreateTransactionAsync(async () =>
            {
                await UpdateAccrualDetailsAsync(currentVoucherDetail, accrualDetails, request.AccrualAccountId);
            });

            // These are the same objects that UpdateAccrualDetailsAsync changed, so the returned
            // rows carry their new ids, the reference id, reference type 0 and the invoice
            // currency.
            return accrualDetails.ToArray();
        }

        // Written (no file declares them; the moved accrual update above calls them). The account check takes the rules of
        // the built creditor patch's default accrual account (CreditorService.2): it must exist, not be blocked, be a P&L
        // account and belong to the line's company.
        private async Task CheckAccrualAccountId(int accrualAccountId, int companyId)
        {
            var accruedAccount = await Db.SingleByIdAsync<FinanceAccount>(accrualAccountId);

            // The checks run in a fixed order, so an account that is both blocked and not a P&L
            // account is reported as blocked.
            if (accruedAccount is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountNotFound), MessageEnum.AccountNotFound);

            if (accruedAccount.Blocked)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountIsBlocked), MessageEnum.AccountIsBlocked);

            if (accruedAccount.AccountType != (int)AccountType.PAndL)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SelectedAccruedAccountIsNotPAndL), MessageEnum.SelectedAccruedAccountIsNotPAndL);

            if (accruedAccount.CompanyId != companyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SelectedAccruedAccountMustBelongToCompany), MessageEnum.SelectedAccruedAccountMustBelongToCompany);
        }

        // As the left-out CreditorInvoiceService.Accrual.cs's accrual post does it: the line takes the accrual account, and its
        // accrual rows (reference type 0) are replaced by the given ones, in the invoice's currency.
        private async Task UpdateAccrualDetailsAsync(CreditorInvoiceDetail currentVoucherDetail, IEnumerable<AccrualDetail> accrualDetails, int accrualAccountId)
        {
            // Only the AccrualAccountId column of this detail row is written.
            await Db.UpdateOnlyAsync(() => new CreditorInvoiceDetail { AccrualAccountId = accrualAccountId }, x => x.Id == currentVoucherDetail.Id);

            // The currency comes from the invoice header that matches on voucher number and
            // company. It is null if that header has no currency, and every inserted row then gets
            // a null currency.
            var currencyId = await Db.ScalarAsync<int?>(Db.From<CreditorInvoice>()
                .Where(x => x.VoucherNumber == currentVoucherDetail.VoucherNumber && x.CompanyId == currentVoucherDetail.CompanyId)
                .Select(x => x.CurrencyId));

            // All existing type-0 rows for this detail are deleted first, so the new rows replace
            // them instead of being added to them.
            await Db.DeleteAsync<AccrualDetail>(x => x.ReferenceId == currentVoucherDetail.Id && x.ReferenceType == 0);

            foreach (var item in accrualDetails)
            {
                item.ReferenceId = currentVoucherDetail.Id;
                item.ReferenceType = 0;
                item.CurrencyId = currencyId;
                // selectIdentity makes the insert return the generated key, which is stored back
                // on the item as an int.
                var id = await Db.InsertAsync(item, selectIdentity: true);
                item.Id = (int)id;
            }
        }

        public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Visualization.CreditorInvoicePurchaseOrderTotalAmountVisualization> Get(Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoicePurchaseOrderTotalAmountVisualizationRequest request)
        {
            var purchaseOrder = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>(request.PurchaseOrderId);
            if (purchaseOrder == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PURCHASE_ORDER_DOES_NOT_EXIST), MessageEnum.PURCHASE_ORDER_DOES_NOT_EXIST);
            }
            // A currency given in the request takes precedence. Otherwise the purchase order's own
            // currency is used.
            request.CurrencyId ??= purchaseOrder.CurrencyId;
            if (request.CurrencyId == null)
            {
                throw new WorkBookServerException("Purchase order does not have a currency assigned.");
            }

            // The creditor is loaded through the service's own CreditorRequest handling rather
            // than read straight from the table.
            var creditor = await ResolveAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(new CreditorRequest { Id = request.CreditorId });
            if (creditor == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FINANCIAL_PARTNER_DOES_NOT_EXIST), MessageEnum.FINANCIAL_PARTNER_DOES_NOT_EXIST);
            }
            // Read-only finance access is checked against the creditor's company. This check runs
            // only after both the purchase order and the creditor are found, so a missing record
            // is reported before a denial. (Moved here from CreditorInvoiceService.15.cs; the engine's finance check has
            // no read-only form, so readOnly: true is dropped.)
            await CheckAccessToFinance(companyId: creditor.CompanyId);

            var result = new Shared.ServiceModel.DTO.FinanceAdministration.Visualization.CreditorInvoicePurchaseOrderTotalAmountVisualization();
            // The total is computed in the database by a scalar function taking the order, the
            // creditor, the resolved currency and the request's post date. The post date is passed
            // unchanged, even when it is null.
            result.TotalAmountIncludingVAT = await Db.ScalarAsync<decimal>("SELECT dbo.GetPurchaseOrderPriceInclVat(@PurchaseOrderId, @CreditorId, @CurrencyId, @PostDate)",
                                                                           new { request.PurchaseOrderId, request.CreditorId, request.CurrencyId, request.PostDate });
            return result;
        }
    }
}
