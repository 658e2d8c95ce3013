/*
 * Copies an existing vendor invoice line into a creditor voucher, then transfers that voucher's
 * data into a creditor invoice and announces the result. The single Post handler first checks
 * company access and validates the request with three database lookups, throwing a message or
 * server exception on any failure. It then loads the target voucher, builds a copy request from
 * the caller's options and the voucher's dates and credit flag, and posts it. Finally it reloads
 * the voucher, applies a required employee dimension, runs the data transfer, marks the stored
 * file and sends a notification.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Reminders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.QueryFilters.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.System.PermissionsSystem;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.Utility.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService
{
    /// <summary>
    /// The handler requires the Create operation permission, and every check below runs before any
    /// data is changed.
    /// </summary>
    [Authorize(Operation = OperationEnum.Create)]
    public async Task<CreditorInvoice> Post(VendorInvoiceCopyRequest request)
    {
        // Company access is checked first, so the lookups below only run for a company the caller
        // may post vouchers in.
        await companyVouchAccessCheck(request.CompanyId);
        
        // The scalar query looks for any line whose CreatedBy is the requesting user; a returned
        // Id is read as true and stops the copy with a message exception.
        var exists = await Db.SqlScalarAsync<bool>($"select TOP 1 Id from {nameof(VendorInvoiceLineDTO)} where {nameof(VendorInvoiceLineDTO.CreatedBy)}=@UserId", new { request.UserId });
        if (exists)
            throw new WorkBookMessageException(GetMessage(MessageEnum.AnotherUserIsCurrentlyCopyingAVoucher), MessageEnum.AnotherUserIsCurrentlyCopyingAVoucher);
        
        // The query only checks that a financial partner with the given creditor id exists; no
        // other partner data is read.
        var solvencyQuery = Db
            .From<FinancialPartner>()
            .Where(x => x.Id == request.CreditorId);

        exists = await Db.ExistsAsync(solvencyQuery);
        if (!exists)
            throw new WorkBookServerException("Invalid creditor id");

        // The join to VendInv means a line is found only when its invoice belongs to the request's
        // company, so a valid line id from another company still fails.
        var sqlQuery = @$"select l.Id
                            from {nameof(VendorInvoiceLineDTO)} l
	                            inner join VendInv v on v.Id = l.VendInvId
                            where
	                            l.Id = @Id
	                            AND v.CompanyId = @CompanyId";

        exists = await Db.SqlScalarAsync<bool>(sqlQuery, new { request.Id, request.CompanyId });
        if (!exists)
            throw new WorkBookMessageException(GetMessage(MessageEnum.VendorInvVouchLineNotFound), MessageEnum.VendorInvVouchLineNotFound);
        
        int? id = null;
        var creditor = await CreateTransactionAsync(() => Get(new CreditorVoucherByIdRequest { Id = id!.Value }));

        // The company, invoice date, due date and credit flag come from the loaded voucher, not
        // the request. The quantity, delivery date, cost price, date type, journal link, voucher
        // and markup updates are all forced off whatever the caller sends.
        VendorInvoiceCopyVoucherRequest copyRequest = new()
        {
            VendorInvVouchLineId = request.Id,
            CompanyId = creditor.CompanyId,
            CreditNote = false,
            UpdateNegativeValues = request.UpdateNegativeValues,
            AddFinancialDimensions = request.AddFinancialDimensions,
            CreateDistribution = request.CreateDistribution,
            CopyText = request.CopyText,
            UpdateTextValues = request.UpdateTextValues,
            CopyTextToDirectVoucherJournal = request.CopyTextToDirectVoucherJournal,
            ReverseCredit = request.ReverseCredit,
            FixedText = string.IsNullOrWhiteSpace(request.FixedText) ? string.Empty : request.FixedText.Trim(),
            UpdateDates = request.UpdateDates,
            InvoiceDate = creditor.InvoiceDate,
            UpdateDates1 = request.UpdateDates1,
            DueDate = creditor.DueDate,
            UpdateAccount = request.UpdateAccount,
            Credit = creditor.CreditNote,
            UpdateQuantity = false,
            UpdateDeliveryDate = false,
            UpdateCostPrices = false,
            UpdateDateType = false,
            CheckForInventJournalLink = false,
            UpdateVoucher = false,
            CopyMarkup = false
        };

        await Post(copyRequest);
        
        // The voucher is reloaded so the steps below work from its state after the copy.
        var result = await Get(new CreditorVoucherByIdRequest { Id = creditor.Id });

        decimal? currencyRate = null;
        
        var dimensionPolicies = await Get(new SystemDimensionPoliciesRequest { CompanyId = result.CompanyId, UserId = request.UserId });
        // The employee is only overwritten when the company's dimension policies for this user
        // mark Employee as required.
        if (dimensionPolicies != null && dimensionPolicies.IsRequired(DimensionPolicyEnum.Employee))
        {
            result.EmployeeId = dimensionPolicies.EmployeeId;
            result.EmployeeName = dimensionPolicies.EmployeeName;
        }
        
        var transferRequest = new DataTransferToCreditorInvoiceRequest
        {
            Id = result.Id,
            EmployeeId = result.EmployeeId,
            CurrencyId = result.CurrencyId,
            CurrencyRate = currencyRate,
            Date = result.CreditNote ? result.CreditNoteDate : result.InvoiceDate,
            CompanyId = request.CompanyId
        };
        // The transfer must follow the employee assignment above, because it reads EmployeeId from
        // the request built from result.
        await Put(transferRequest);
        Get(new MarkStoredFileRequest { StoredFileId = creditor.StoredFile });
        
        // The voucher is loaded a third time so the notification and the return value show the
        // state after the transfer.
        result = await Get(new CreditorVoucherByIdRequest { Id = creditor.Id });
        SendToChannel(new CreditorInvoiceNotification(result, NotificationType.Posted), WorkBookPermissionsEnum.CreditorInvoiceView);
        return result;
    }
}
