/*
 * Publishes two kinds of vendor invoice notification to named channels for the creditor invoice
 * service. The approver-switch path first loads a lightweight invoice record by voucher number and
 * company. That lookup supplies the invoice id and current status, which travel with the old and
 * new resource ids. The accrual-reset path does no lookup and sends only the detail id. Both paths
 * pass an anonymous payload carrying a type tag to SendToChannel.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Country;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PurchaseOrder;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.ReportingCurrency;
using WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.Type;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetCostingCode;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.Integration.Pagero.Logic.Client;
using WorkBook.Integration.Pagero.Logic.Client.PageroClient;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceAccounts.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Utility.Oauth2Connection.Impl;
using static System.Int32;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// Announces that the approver role on an invoice moved from one resource to another. For
    /// example, moving from resource 12 to resource 34 on voucher "1001" in company 1 sends those
    /// four values together with the invoice's id and status id.
    /// </summary>
    private async Task ExecuteCreditorVoucherApprovalSwitchNotification(int oldResourceId, int newResourceId, string voucherNumber, int companyId)
    {
        // The caller supplies only the voucher number, so the invoice is looked up within the
        // company to obtain the id and voucher status id that the payload also carries.
        var vendorInvoice = await GetSimpleCreditorInvoice(voucherNumber, companyId);

        // The member names of this anonymous object become the field names of the message, so
        // renaming one changes what channel subscribers receive.
        SendToChannel("VendorInvoiceApproverRoleNotification", new
        {
            id = vendorInvoice.Id,
            voucherNo = voucherNumber,
            vendorInvoiceStatusId = vendorInvoice.VoucherStatusId,
            companyId,
            oldResourceId,
            newResourceId,
            type = "Update"
        });
    }

    /// <summary>
    /// Signals that the accrual on a single vendor invoice detail line was reset. No invoice lookup
    /// happens first, because the detail id is the only value sent.
    /// </summary>
    private async Task ExecuteCreditorVoucherAccrualResetNotification(int vendInvDtlId)
    {
        // The "Delete" tag and the separate channel name distinguish this message from the
        // approver switch, which is tagged "Update".
        SendToChannel("VendorAccrualInvoiceResetNotification", new
        {
            vendorInvoiceDetailId = vendInvDtlId,
            type = "Delete"
        });
    }
}
