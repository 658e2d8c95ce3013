/*
 * Holds the approval checks and the approval action for creditor invoices in one part of a partial
 * service class. ApprovalExistsCheckFunction tests whether a company has a finance period open for
 * voucher registration on a given posting date. ApprovalAccessCheck throws unless the session user
 * is an agent or the employee may register vouchers in the company. ApproveCreditorInvoice finds
 * the invoice, runs the shared access check and the purchase-order validation, and then sets
 * status 50 through a stored procedure. Notifications go out only when asked for, and only after
 * the status has been written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Logging;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
using ServiceStack.Script;
using WorkBook.AI.Interfaces;
using WorkBook.FinanceAdministration.BusinessModel.Common;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic.ERuleset;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Session;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic.EmailFolderScanning;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Attributes.ValidationTypes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Files;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Types;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Files;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.AI;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Responses.Core.ProgressList;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.EnumHelpers;
using WorkBook.Shared.Constants.CustomerSpecific;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using static WorkBook.Shared.ServiceModel.Responses.WB_TRANSPORT_RESPONSE_TYPES;
using WorkBook.Shared.ServiceModel.DTO.AI;
using WorkBook.Shared.ServiceModel.Logging;
using WorkBook.Shared.Constants.ERuleset;
using WorkBook.Settings.Logic.WebHooks;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        #region VALIDATION FUNCTIONS

        /// <summary>
        /// Returns true when some period of the company has StartDate &lt;= postDate &lt;= EndDate,
        /// both ends inclusive, and allows voucher registration. A postDate equal to a period's
        /// EndDate still matches.
        /// </summary>
        private async Task<bool> ApprovalExistsCheckFunction(int compId, DateTime postDate)
        {
            var sqExp = Db.From<FinancePeriod>()
                .Where(x => x.CompanyId == compId && x.StartDate <= postDate && x.EndDate >= postDate && x.AllowVoucherRegistration);
            return await ServiceStackHacks.ExistsAsync(Db, sqExp);
        }

        private async Task ApprovalAccessCheck(int companyId, int? empId)
        {
            // Agents skip the check entirely. For anyone else, a null empId falls back to the
            // session user, so the caller's own rights are checked.
            if (!UserSession.IsAgent())
            {
                if (!empId.HasValue)
                {
                    empId = UserSession.UserId;
                }
                // Only the AllowVoucherRegistration column is selected. With no employee-company
                // row the result is null, which gives a generic error rather than the
                // access-denied message below.
                var emplCompany = await Db.SingleAsync(Db.From<EmployeeCompany>().Where(x => x.CompanyId == companyId && x.EmployeeId == empId.Value)
                    .Select(x => x.AllowVoucherRegistration));
                if (emplCompany == null)
                {
                    throw new WorkBookServerException($"Invalid employee or company");
                }
                if (!emplCompany.AllowVoucherRegistration)
                {
                    MessageEnum message = MessageEnum.INV_CRVOUCHER_NO_APPROVAL_ACCESS;
                    var msg = GetMessage(message);
                    var companyName = await Db.ScalarAsync<string>(Db.From<Company>().Where(x => x.Id == companyId).Select(x => x.Name));
                    // This fallback name stays in place when the enum lookup returns null or an
                    // empty description.
                    var resourceTypeName = "Vouchers";
                    var resourceType = await ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.RESOURCE_TYPES, Value = (int)wbResourceType.Vouchers });
                    if (resourceType != null && !string.IsNullOrEmpty(resourceType.Description))
                    {
                        resourceTypeName = resourceType.Description;
                    }
                    // Fills the message template: ¤T1¤ takes the resource type name and ¤T2¤ takes
                    // the company name.
                    msg = msg.Replace("¤T1¤", resourceTypeName).Replace("¤T2¤", companyName);
                    throw new WorkBookMessageException(msg, message);
                }
            }
        }

        #endregion

        #region New Approval Functions

        /// <summary>
        /// Returns false, without throwing, when no invoice matches the voucher number and company.
        /// Otherwise the checks may throw, or the method returns true after the status update.
        /// </summary>
        public async Task<bool> ApproveCreditorInvoice(CreditorVoucherApprove request, bool sendNotification)
        {
            var invoice = await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);
            if (invoice == null)
            {
                return false;
            }
            // The invoice's own CompanyId and VoucherNumber are used here, and they equal the
            // request values that matched the lookup.
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest { CompanyId = invoice.CompanyId, VoucherNumber = invoice.VoucherNumber }, Request);

            // The same target status goes to the purchase-order validation and to the stored
            // procedure, so both act on status 50.
            int statusToSet = 50;

            // This runs before the stored procedure, so if it throws, the voucher status stays
            // unchanged.
            await ValidatePurchaseOrderStatus(new List<(int, int)> { (invoice.Id, statusToSet) });

            //update voucher status
            using (var cmd = Db.SqlProc("VendInvChangeStatus",
                new
                {
                    UserId = UserSession.UserId,
                    CompanyId = request.CompanyId,
                    VoucherNumber = request.VoucherNumber,
                    Status = statusToSet
                }))
            {
                // The using block disposes the command once it has run.
                await cmd.ExecuteNonQueryAsync();
            }

            if (sendNotification)
            {
                //send approval emails
                var approver = await Db.SingleAsync<CreditorInvoiceApprover>(x => x.CompanyId == request.CompanyId
                                                                                    && x.VoucherNumber == request.VoucherNumber
                                                                                    && x.ResourceId == UserSession.UserId);
                // If the current user has an approver row for this voucher, an "Update" approval
                // notification is sent for that row. Otherwise the invoice is pushed to the
                // notification channel instead.
                if (approver != null)
                {
                    await ExecuteCreditorVoucherApprovalNotification(approver, "Update");
                }
                else
                {
                    SendToChannel(new CreditorInvoiceNotification(invoice));
                }

                // This runs in both branches, after the notification, and only when
                // sendNotification is true.
                await ExecuteCreditorVoucherConversationRemove();
            }

            // The status has been changed here whether or not notifications were sent.
            return true;
        }
        #endregion
    }
}
