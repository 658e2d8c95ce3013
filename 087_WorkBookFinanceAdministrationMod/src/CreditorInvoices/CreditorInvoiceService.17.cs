/*
 * Serves reads of creditor invoices and their detail lines, and sets an approver's priority on a
 * voucher. Single-voucher reads check access through the shared invoice logic before querying;
 * lookups by id, day-count visualizations and searches are handed to the shared and search logic
 * and converted to CreditorInvoice. Detail queries start from the common
 * GetCreditorInvoiceSqlExpression base and join detail rows on company id plus voucher number. The
 * id-based priority post resolves the invoice and calls the company/voucher overload, which clamps
 * the priority, updates the approver rows and sends an update notification.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.Logic.Abstractions.Creditors; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Handlers.CreditorInvoices.CreditorApproval; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Handlers.CreditorInvoices.MissingInformation; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Services.SetCreditorData; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Abstractions; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Models.VatIntegration.Requests; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoicePaymentApproval; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.PaymentBlock; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Attachments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorPayment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.StorageProvider;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    public async Task<CreditorInvoice> Get(CreditorVoucherRequest request)
    {
        var hasAccess = await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
        {
            CompanyId = request.CompanyId,
            VoucherNumber = request.VoucherNumber
        }, Request);

        // A denied check stops the request with 403 before any invoice row is read.
        if (!hasAccess)
        {
            throw HttpError.Forbidden("Access to the creditor invoice is denied.");
        }

        // SingleAsync matches on both voucher number and company id, because a voucher number
        // alone is only meaningful within a company.
        return await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);
    }

    public async Task<List<CreditorInvoiceDaysForApprovalVisualization>> Get(params CreditorInvoiceDaysForApprovalVisualizationRequest[] requests)
    {
        return await _creditorInvoiceSharedLogic.GetCreditorInvoicesDaysForApproval(requests);
    }

    public async Task<List<int>> Get(VendorInvoiceDetailsFilterRequest request)
    {
        // Inner join on company id and voucher number, so invoices without detail rows contribute
        // nothing to the result.
        var sqlExpression = GetCreditorInvoiceSqlExpression()
            .Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber);

        // A null InvoiceIds list applies no id filter, so every detail id reachable through the
        // base expression is returned.
        if (request.InvoiceIds != null)
        {
            sqlExpression.WBIn(x => x.Id, request.InvoiceIds);
        }

        // Projects only the detail id, and ColumnDistinctAsync removes duplicate ids that the join
        // could yield.
        sqlExpression.Select<CreditorInvoiceDetail>(x => x.Id);

        return (await Db.ColumnDistinctAsync<int>(sqlExpression)).ToList();
    }

    public async Task<List<CreditorInvoiceDetail>> Get(params CreditorInvoiceDetailRequest[] requests)
    {
        var sqlExpression = GetCreditorInvoiceSqlExpression();
        // Same join as the filter endpoint, narrowed to the Id values of all passed requests at
        // once, so one query serves the whole batch.
        sqlExpression.Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber)
                     .WBIn<CreditorInvoice, CreditorInvoiceDetail>(x => x.Id, requests.Select(x => x.Id));

        return await Db.WBSelectAsync<CreditorInvoice, CreditorInvoiceDetail>(sqlExpression);
    }

    public async Task<List<CreditorInvoiceDetail>> Get(CreditorVouchersDetailsRequest request)
    {
        var sqlExpression = GetCreditorInvoiceSqlExpression();
        sqlExpression.Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber)
                     .Where(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);

        // Although the expression is rooted on CreditorInvoice, only the CreditorInvoiceDetail
        // columns are mapped into the returned rows.
        var invPositions = await Db.SelectAsync<CreditorInvoiceDetail>(sqlExpression);

        // Missing VAT amounts are normalised so callers always receive numbers: a line with
        // VATAmount null and VATCurrencyAmount 12.50 comes back with VATAmount 0.00 and
        // VATCurrencyAmount unchanged.
        foreach (var invPos in invPositions)
        {
            if (!invPos.VATCurrencyAmount.HasValue)
            {
                invPos.VATCurrencyAmount = 0.00m;
            }

            if (!invPos.VATAmount.HasValue)
            {
                invPos.VATAmount = 0.00m;
            }
        }

        return invPositions;
    }

    // Moved here from CreditorInvoiceService.2.cs (left out for its dimension-check handlers).
    public async Task<SqlExpression<CreditorInvoice>> Get(VendorInvoiceSqlExpressionRequest request)
    {
        // Returns the base invoice expression scoped to the requesting resource, with approver
        // status left out.
        return GetCreditorInvoiceSqlExpression(resourceId: request.ResourceId, withApproverStatus: false);
    }
    [RequiredRole("Employee")]
    public async Task<CreditorInvoice> Get(CreditorVoucherByIdRequest request)
    {
        // Agent sessions are always treated as in-process, whatever the request itself reports.
        var isInProcessRequest = Request.IsInProcessRequest();

        if (UserSession.IsAgent())
        {
            isInProcessRequest = true;
        }

        return (await _creditorInvoiceSharedLogic.GetCreditorInvoiceById(request.Id, isInProcessRequest)).ConvertTo<CreditorInvoice>();
    }

    [RequiredRole("Employee")]
    public async Task<IReadOnlyCollection<CreditorInvoice>> Get(CreditorVoucherByIdRequest[] requests)
    {
        if (requests == null) throw new ArgumentNullException(nameof(requests));
        // An empty array returns an empty list without calling the shared logic.
        if (requests.Length == 0) return new List<CreditorInvoice>();

        // All ids are collected so the shared logic loads the invoices in one call rather than
        // once per request.
        var ids = requests.Select(x => x.Id).ToArray();
                
        return (await _creditorInvoiceSharedLogic.GetCreditorInvoicesByIds(ids)).Select(x => x.ConvertTo<CreditorInvoice>()).ToList();
    }

    [RequiredRole("2")]
    public async Task<IReadOnlyCollection<CreditorInvoice>> Get(CreditorVoucherSearchRequest request)
    {
        var result = await _creditorInvoiceSearchLogic.Search(request.VoucherNumber, request.CompanyId, request.CreditorInvoiceNumber);
        // The search result is unwrapped with the message provider before its invoices are
        // converted.
        return result.GetValue(_messageProvider).Invoices.Select(x => x.ConvertTo<CreditorInvoice>()).ToList();
    }

    [RequiredRole("Employee")]
    public async Task<int> Post(CreditorVoucherByIdSetApproverPriorityRequest request)
    {
        // A null request is rejected with ArgumentException naming the parameter.
        if (request == null) throw new ArgumentException($"{nameof(request)} was null", nameof(request));

        var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

        // The invoice id is translated into its company id and voucher number, then the
        // company/voucher overload does the access check, clamping, updates and notification.
        if (invoice != null)
            return await Post(new CreditorVoucherSetApproverPriorityRequest
            {
                CompanyId = invoice.CompanyId,
                VoucherNumber = invoice.VoucherNumber,
                ResourceId = request.ResourceId,
                Priority = request.Priority
            });

        // Reached only when no invoice has the given id.
        throw new WorkBookMessageException(GetMessage(MessageEnum.VoucherNotFound), MessageEnum.VoucherNotFound);
    }

    [RequiredRole("Employee")]
    public async Task<int> Post(CreditorVoucherSetApproverPriorityRequest request)
    {
        await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
        {
            CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber
        }, Request);

        // Priority is clamped into 1..99: 0 becomes 1, 150 becomes 99, and 42 is kept.
        if (request.Priority < 1) request.Priority = 1;
        else if (request.Priority > 99) request.Priority = 99;

        // The approver row is read before the update, so the object later passed to the
        // notification holds the values as they were read here.
        var approver = await Db.SingleAsync<CreditorInvoiceApprover>(x =>
            x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber &&
            x.ResourceId == request.ResourceId);

        var qryApprover = Db.From<CreditorInvoiceApprover>();
        qryApprover.Where(x => x.ResourceId == request.ResourceId && x.VoucherNumber == request.VoucherNumber &&
                               x.CompanyId == request.CompanyId);
        // Only the Priority column is written, on the approver row for this resource, voucher and
        // company.
        await Db.ParameterizeUpdateAsync(new { Priority = request.Priority }, qryApprover, false);

        // When the approver's role id equals ObjectReferenceConversationType, the matching
        // manual-approvers row gets the same priority so both tables agree.
        if (approver.RoleId == ObjectReferenceConversationType)
        {
            var qryManualApprovers = Db.From<CreditorInvoiceManualApprovers>();
            qryManualApprovers.Where(x => x.ResourceId == request.ResourceId && x.VoucherNumber == request.VoucherNumber && 
                                          x.CompanyId == request.CompanyId);
            await Db.ParameterizeUpdateAsync(new { Priority = request.Priority }, qryManualApprovers, false);
        }

        // The notification is sent after the updates, as an Update type.
        await ExecuteCreditorVoucherApprovalNotification(approver, emailNotificationTypeEnum.Update);
            
        // Returns the clamped value, which can differ from the priority the caller sent.
        return request.Priority;
    }
}
