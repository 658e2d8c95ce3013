/*
 * Creates a creditor invoice in two stages. A stored procedure inserts the basic record and
 * returns its new id through an output parameter. The record is then read back with Get, and
 * optional request values are applied to it. Payment and bank fields are applied only when the
 * UseNav system variable is false. The changes are then sent as a patch while the
 * VendorInvoiceNotification channel is suppressed. Last, lines are copied from a purchase order,
 * or a single initial line is added, before the channel is unsuppressed.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Report.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Enums;
using WorkBook.Shared.ServiceModel.DTO.BusinessCentralModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Documents;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BusinessCentral.Requisitions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Settings.ProgressBars;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Attachments;
using WorkBook.Shared.ServiceModel.Requests.BusinessCentral.Requisitions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Credit;
using WorkBook.Shared.ServiceModel.Requests.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Prepayments;
using WorkBook.Shared.ServiceModel.Requests.TimeRegistration;
using WorkBook.Shared.ServiceModel.Requests.TimeRegistration.Overtime;
using WorkBook.Shared.ServiceModel.Requests.TimeRegistration.WorkHoursRequests;
using WorkBook.Shared.ServiceModel.Requests.Vendor;
using WorkBook.Shared.ServiceModel.Requests.Vendor.PurchaseOrders.Lines;
using WorkBook.Shared.ServiceModel.Types;
using WorkBook.Shared.ServiceModel.Types.BusinessCentral;
using WorkBook.Shared.ServiceModel.Types.Common;
using WorkBook.Shared.ServiceModel.Types.ProgressBars.Meta;
using WorkBook.Shared.User;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions.Exceptions;
using WorkBook.Utility.Enums;
using WorkBook.Utility.EnumTypes;
using WorkBook.Utility.Extensions;
using WorkBook.Utility.Helpers.Notifications;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Resolved;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Journals;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.KOA;
using WorkBook.Shared.ServiceModel.COBA.Artifacts.Rules.ErrorTypes.Exceptions;
using WorkBook.Shared.Media.Interfaces;
using WorkBook.Settings.Logic;
using WorkBook.Report.Logic.Interfaces;
using WorkBook.Shared.ServiceModel.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Pagero;
using WorkBook.Shared.ServiceModel.Requests.Nav;
using WorkBook.Shared.ServiceModel.Requests.Prepayments.Business_Central;
using WorkBook.Shared.ServiceModel.Requests.Reports.DocAnalyzer;
using WorkBook.Utility.Helpers;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// Returns the invoice object that was read back and then changed locally, not a fresh read
    /// taken after the patch and line calls.
    /// </summary>
    public async Task<CreditorInvoice> CreateCreditorInvoice(VendorInvoiceCreateRequest request)
    {
        // Stays null unless the procedure fills the RecordId output parameter, and the null check
        // below depends on that.
        int? id = null;

        // A session UserId of 0 is sent as null rather than 0. PostType and MatchedPurchaseOrderId
        // are always passed as 0 here, whatever the request contains.
        using (IDbCommand command = Db.SqlProc("VendInvAddCreditorInvoiceSimple",
            new
            {
                UserId = UserSession.UserId != 0 ? (int?)UserSession.UserId : null,
                Company_Id = request.CompanyId,
                VendorId = request.CreditorId,
                request.InvoiceNumber,
                request.InvoiceDate,
                Currency_Id = request.CurrencyId,
                TotalCurrencyAmount = request.TotalCurrencyAmount,
                request.VoucherNumber,
                PostType = 0,
                request.Comment,
                MatchedPurchaseOrderId = 0
            }))
        {
            // The output parameter must be added before execution so the procedure can write the
            // new record's id into it.
            IDbDataParameter recordIdParameter = command.AddParam("RecordId", direction: ParameterDirection.Output, dbType: DbType.Int32);

            await command.ExecuteNonQueryAsync();

            // A missing or unparsable value ends up as null, which makes the next check throw
            // instead of loading a nonexistent id.
            id = SqlParametersValidator.ParseDbParameter<int?>(recordIdParameter, null);
        }

        if (id == null)
        {
            throw new WorkBookServerException("Something went wrong during creation");
        }

        // Reloads the full invoice so the fields set by the procedure are present before the
        // request's optional values are layered on top.
        CreditorInvoice? creditorInvoice = await Get(new CreditorVoucherByIdRequest()
        {
            Id = id.Value
        });

        // This is the same object as creditorInvoice, not a copy, so the assignments below change
        // the loaded instance directly.
        var mappedCreditorInvoice = creditorInvoice;

        // Each payment field is overwritten only when the request supplies it. Ids are checked for
        // null and strings for null or empty, so an empty string never clears a stored value.
        if (!GetSystemVariable<bool>(SystemVariableEnum.UseNav))
        {
            if (request.PaymentModeId != null)
                mappedCreditorInvoice.PaymentModeId = request.PaymentModeId;

            if (request.PaymentMethodId != null)
                mappedCreditorInvoice.PaymentMethodId = request.PaymentMethodId;

            if (!string.IsNullOrEmpty(request.BankRegistrationNumber))
                mappedCreditorInvoice.BankRegistrationNumber = request.BankRegistrationNumber;

            if (!string.IsNullOrEmpty(request.BankAccountNumber))
                mappedCreditorInvoice.BankAccountNumber = request.BankAccountNumber;

            if (!string.IsNullOrEmpty(request.PaymentCreditorNumber))
                mappedCreditorInvoice.CreditorPaymentNumber = request.PaymentCreditorNumber;

            if (!string.IsNullOrEmpty(request.SwiftNumber))
                mappedCreditorInvoice.SwiftNumber = request.SwiftNumber;

            if (!string.IsNullOrEmpty(request.IBANNumber))
                mappedCreditorInvoice.IBANNumber = request.IBANNumber;
        }

        // Unlike the other fields, this one is always assigned. A null request value becomes false
        // and replaces whatever was loaded.
        mappedCreditorInvoice.IsCreditNote = request.IsCreditNote ?? false;

        if (!string.IsNullOrEmpty(request.PaymentIdentificationNumber))
            mappedCreditorInvoice.PaymentIdentificationNumber = request.PaymentIdentificationNumber;

        if (request.PostDate != null)
            mappedCreditorInvoice.PostDate = request.PostDate.Value;

        // The suppression covers both the patch and the line operations, so none of them emit
        // VendorInvoiceNotification messages during creation.
        List<string> ignoredChannels = new()
        {
            "VendorInvoiceNotification"
        };

        SuppressNotificationChannels(ignoredChannels);

        // The whole modified invoice is turned into a patch dictionary, so values set by the
        // procedure are sent back along with the overrides.
        await Patch(new VendorInvoicePatchRequest()
        {
            Patch = CreatePatchDictionary(mappedCreditorInvoice),
        });

        // When a purchase order is given, its lines replace any existing ones (ClearLines), and
        // the request's CreateInitialLine flag is ignored.
        if (request.PurchaseOrderId != null)
            await Put(new CreditorInvoiceAddPurchaseOrderLine()
            {
                Id = mappedCreditorInvoice.Id,
                PurchaseOrderId = request.PurchaseOrderId.Value,
                ClearLines = true,
                AllowEmptyLinesFromPurchaseOrder = true
            });
        else
        {
            // A blank line is added only when asked. It carries just the company and voucher
            // number and does not copy values from an earlier line.
            if (request.CreateInitialLine)
                await AddCreditorInvoiceDetail(new CreditorInvoiceDetail()
                {
                    CompanyId = mappedCreditorInvoice.CompanyId,
                    VoucherNumber = mappedCreditorInvoice.VoucherNumber
                }, new CreditorInvoiceAddLineRequest()
                {
                    Id = mappedCreditorInvoice.Id,
                    CopyValuesFromPreviousLine = false
                });
        }

        // Unsuppression comes only after the line operations, so notifications stay off for every
        // step that follows the patch.
        UnSuppressNotificationChannels(ignoredChannels);

        return mappedCreditorInvoice;
    }
}
