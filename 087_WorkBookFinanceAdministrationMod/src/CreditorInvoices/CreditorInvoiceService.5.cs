/*
 * Holds shared parts of the creditor invoice service: a fixed list of notification names, a
 * shared-logic dependency, and a helper that derives the invoice number given to a cancelled
 * invoice. The class carries ServiceStack's Authenticate attribute, so its requests need an
 * authenticated session. The helper is static and internal, needs no service instance and reads no
 * state.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess.Daos;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.ApproveLogic;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PurchaseOrder;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;
using WorkBook.FinanceAdministration.Logic.OutstandingInvoice;
using WorkBook.FinanceAdministration.Logic.WorkflowLogic;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetCostingCode;
using WorkBook.FinanceAdministration.Module.Services.FinanceBase;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.AccountLogic;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.Settings.Logic.VoucherSeriesLogic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccruedLinkDetails.LinkTypes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.PageroInvoiceImport.InboundInvoice;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DeferredRevenue;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.JobState;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.VoucherSeries;
using WorkBook.Shared.ServiceModel.DTO.Year;
using WorkBook.Shared.ServiceModel.FilterModels.Sorting;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccruedLinkDetails;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceDimensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceDimensions.Approver;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceDimensions.Detail;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.User;
using WorkBook.Shared.ServiceModel.Search.Requests;
using WorkBook.Shared.ServiceModel.Settings.Requests;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[Authenticate]
public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// Static, so it is built once for the type and shared by every service instance; it holds
    /// exactly one name, "VendorInvoiceDetailNotification".
    /// </summary>
    private static readonly List<String> lineDetailNotifications = new List<String>
    {
        "VendorInvoiceDetailNotification"
    };

    /// <summary>
    /// Readonly, so it can only be assigned during construction, and the same logic object then
    /// serves every call on this instance.
    /// </summary>
    private readonly CreditorInvoiceSharedLogic _creditorInvoiceSharedLogic;

    /// <summary>
    /// Builds the cancelled number by keeping a prefix of the old number and appending "_cancelled"
    /// plus the suffix. The prefix is capped at 40 minus the suffix length, so as long as the
    /// suffix is at most 40 characters the result never exceeds 50 characters.
    /// </summary>
    internal static string GetCancelledInvoiceNumber(string oldInvoiceNumber, string suffix = "")
    {
        // For example, a 45-character number with suffix "_2" keeps 38 characters, giving 38 + 10
        // + 2 = 50 in all, and "INV-7" with no suffix becomes "INV-7_cancelled". A suffix longer
        // than 40 characters makes the range end negative, and the slice then throws.
        return oldInvoiceNumber[..Math.Min(oldInvoiceNumber.Length, 40 - suffix.Length)] + "_cancelled" + suffix;
    }

}
