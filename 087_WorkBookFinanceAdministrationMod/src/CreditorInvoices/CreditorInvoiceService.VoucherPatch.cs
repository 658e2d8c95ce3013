using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic.Managers.PageroManagerInterface;
using WorkBook.Integration.Skat.Logic.Utils;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.Reports.Definitions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Settings.Logic.Managers.CompanyManagement;
using WorkBook.StorageProvider;
using WorkBook.AI.Interfaces;
using WorkBook.Shared.ServiceModel.FileContents;
using WorkBook.Shared.ServiceModel.DTO.Settings.ResourceManagement;
using WorkBook.Shared.ServiceModel.DTO.Projects.Employees;
using WorkBook.Shared.ServiceModel.DTO.Settings.EmployeeManagement;
using WorkBook.RestEngine.Interfaces;
using WorkBook.FinanceAdministration.Logic.Managers.CreditorInvoices.PageroManager;
using CsvHelper;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Reports;
using WorkBook.Shared.ServiceModel.Requests.Reports;
using WorkBook.Shared.ServiceModel.Requests.Base.JsonPatch;
using WorkBook.Shared.ServiceModel.Requests.Reports.Processes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.billing;
using Microsoft.Extensions.DependencyInjection;
using WorkBook.FinanceAdministration.Logic.Managers.CreditorInvoices;
using WorkBook.FinanceAdministration.BusinessModel.Clarification.CreditorInvoice;
using WorkBook.Report.Logic.Managers.ExcelDataManager;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Addresses;
using WorkBook.FinanceAdministration.Logic.Managers.CreditorInvoices.AddressManager;
using RestrictAttribute = WorkBook.RestEngine.RestrictAttribute;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.billing.Responses;
using WorkBook.AI.Interfaces.Managers.AiManager;
using WorkBook.FinanceAdministration.Logic.Managers.CreditorInvoices.AIManager;
using static Google.Rpc.Context.AttributeContext.Types;
using WorkBook.Utility;
using static WorkBook.FinanceAdministration.Logic.Managers.CreditorInvoices.CreditorInvoiceInvoicingManager;
using WorkBook.Report.Logic.Managers.ExcelReportCreator;
using WorkBook.RestEngine.Shared.Requests;
using WorkBook.Settings.Logic.Managers.SystemVariableManagement;
using Microsoft.VisualBasic;
using WorkBook.Settings.DataAccess;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        /// <summary>
        /// updates a given creditor invoice
        /// </summary>
        public async Task<CreditorInvoice> Patch(CreditorVoucherPatchRequest request, bool updateTotalAmount = false, bool skipVatCalculation = false, bool skipCommentLogic = false, bool allowCancel = false, bool allowEditCurrencyFactor = false)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Patch == null) throw new ArgumentNullException("Patch");

            var po = await this.PatchObject<CreditorInvoice>(this._userSessionProvider, request.Patch);

            //set dates to unchanged, when they are an empty string
            if (request.Patch.ContainsKey("InvoiceDate") && string.IsNullOrEmpty(request.Patch["InvoiceDate"])) po.Current.InvoiceDate = po.Original.InvoiceDate;
            if (request.Patch.ContainsKey("PostDate") && string.IsNullOrEmpty(request.Patch["PostDate"])) po.Current.PostDate = po.Original.PostDate;

            //validate access rights
            var isInProcessRequest = Request.IsInProcessRequest();
            if (UserSession.IsAgent()) isInProcessRequest = true;
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = po.Original.Id }, isInProcessRequest);

            var changedFields = po.GetChangedFields();

            //prevent updating fields via this srvice call
            if (!allowCancel)
            {
                po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.VoucherStatusId }, new WorkBookServerException("Use CreditorVoucherSetStatusRequest to change the status"));
                po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.Cancelled }, new WorkBookServerException("Use VendorInvoiceCancelRequest to cancel the invoice"));
                po.CheckForDisallowedChanges(x => new { x.JournalNumber });
            }
            else
            {
                if (!po.Changed<int>(x => x.VoucherStatusId) || po.Current.VoucherStatusId != 60)
                    throw new WorkBookServerException("Cancelling an invoice must result in voucher status 60");
                if (!po.Changed<bool>(x => x.Cancelled) || po.Current.Cancelled != true)
                    throw new WorkBookServerException("Cancelling an invoice must result in it being marked as cancelled");
                if (!po.Changed<int>(x => x.JournalNumber) || po.Current.JournalNumber != -1)
                    throw new WorkBookServerException("Cancelling an invoice must result in journal number -1");
            }

            po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.ApprovalOnHold, x.ApprovalOnHoldResourceId, x.ApprovalOnHoldDate, x.ApprovalOnHoldComment }, new WorkBookServerException("Use CreditorVoucherParkRequest / CreditorVoucherUnparkRequest to change approval on hold"));
            po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.PaymentOnHold, x.PaymentOnHoldStatus, x.PaymentOnHoldDate, x.PaymentOnHoldComment, x.PaymentOnHoldUserId }, new WorkBookServerException("Use CreditorVoucherSetPaymentOnHoldRequest to change payment on hold"));
            po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.VATPercentage }, new WorkBookServerException("Cannot change vat percentage directly, it is derived from the detail lines"));
            po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.ExportVAT }, new WorkBookServerException("Cannot change export vat, it is derived from the creditor vat code on the detail lines"));
            po.CheckForDisallowedChanges<WorkBookServerException>(x => new { x.NetCurrencyAmount, x.VATCurrencyAmount, x.TotalCurrencyAmount, x.NetAmount, x.VATAmount, x.TotalAmount }, new WorkBookServerException($"The only amount field that can be edited on the header is {nameof(po.Current.OriginalTotalCurrencyAmount)}"));

            //Do not edit currency factor
            if (!allowEditCurrencyFactor)
            {
                po.CheckForDisallowedChanges(x => new { x.CurrencyFactor, x.CurrencyFactorManuallyEdited });
            }

            //Do not edit these fields
            po.CheckForDisallowedChanges<WorkBookServerException>(x => new
            {
                x.CompanyId,
                x.VoucherNumber,
                x.VoucherNumberOrigin,
                x.CurrencyDate,
                x.VoucherType,
                x.AddEmployeeId,
                x.AddDate,
                x.ModifiedEmployeeId,
                x.ModificationDate,
                x.CreateResourceId,
                x.UpdateResourceId,
                x.UpdateDate,
                x.UpdateType,
                x.ReferenceSubsistenceAllowanceId,
                x.ReferencePurchaseOrderId,
                x.ReferenceExpenseEntryId,
                x.ImportedFromSystem
            }, new WorkBookServerException($"The following fields may not be updated manually:{Environment.NewLine}{{disallowed fields}}"));

            var systemvariable301 = GetSystemVariable<bool>(SystemVariableEnum.FinanceManagerCreditorInvoiceAccessControl);
            bool sendLineDetailNotification = false;
            if (po.Original.VoucherStatusId > 40 || po.Original.JournalNumber != 0)
            {
                if (po.GetChangedFields().Count > 1 && !po.Changed(x => x.VoucherFileName) && !po.Original.VoucherFileName.IsNullOrEmpty() && systemvariable301)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorInvoiceUpdateNotAllowedAfterPosting), MessageEnum.CreditorInvoiceUpdateNotAllowedAfterPosting);
                }
            }

            //the user is only allowed to edit a few fields when the status is not 'for preparation'
            if (po.Original.VoucherStatusId > 10)
            {
                var proibibitedEditsAfterFirstSave = changedFields.Join(GetFieldNames<CreditorInvoice>(x => new { x.InvoiceNumber, x.VendorId, x.PaymentModeId, x.CurrencyId, x.OriginalTotalCurrencyAmount }), x => x, y => y, (x, y) => x);

                if (proibibitedEditsAfterFirstSave.Any())
                {
                    throw new WorkBookServerException($"{proibibitedEditsAfterFirstSave.Join(", ")} can only be changed when status is 'for preparation'");
                }
                if (po.Changed<string>(x => x.VoucherFileName) && systemvariable301)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorInvoiceAttachmentNotAllowedUpdateAfterStausChanged), MessageEnum.CreditorInvoiceAttachmentNotAllowedUpdateAfterStausChanged);
                }
            }
            if (po.Changed<string>(x => x.VoucherFileName) && po.Current.VoucherStatusId != 10)
            {
                if(!string.IsNullOrWhiteSpace(po.Original.VoucherFileName) && string.IsNullOrWhiteSpace(po.Current.VoucherFileName))
                { throw MessageException(MessageEnum.FinanceManagerAttachmentDeleteOnlyForInvoicesInPreparation); }
                else if (!string.IsNullOrWhiteSpace(po.Original.VoucherFileName))
                {
                    throw MessageException(MessageEnum.FinanceManagerAttachmentOnlyForInoicesInPreparation);
                }
            }

            // cannot do an update if it's a Create Credit Invoice from a creditor invoice
            if (po.Original.VoucherType == (byte)CreditorInvoicaTypes.CreatedFromCreditorVoucher)
            {
                throw new WorkBookServerException("Creditor invoices moved between jobs cannot be manually edited");
            }



            if (this.GetSystemVariable<bool>(SystemVariableEnum.FinanceManagerDisactiveBankField))
            {
                var changedBankFields = WorkBookService.GetFieldNames<CreditorInvoice>(x => new { x.PaymentModeId, x.PaymentMethodId, x.CreditorPaymentNumber, x.BankRegistrationNumber, x.BankAccountNumber, x.SwiftNumber, x.IBANNumber })
                    .Join(changedFields, x => x, y => y, (x, y) => x);

                if (changedBankFields.Any())
                {
                    throw new WorkBookMessageException($"{GetMessage(MessageEnum.FinanceManagerCoudNotEditCreditBankField)}{Environment.NewLine}{changedBankFields.Join(", ")}", MessageEnum.FinanceManagerCoudNotEditCreditBankField);
                }
            }

            if (request.Patch.ContainsKey(nameof(po.Current.VoucherFileName)))
            {
                po.Current.FileUpdatedDate = DateTime.UtcNow;
            }
            else if (po.Current.FileUpdatedDate == null && po.Current.VoucherFileName != null)
            {
                po.Current.FileUpdatedDate = DateTime.UtcNow;
            }


            bool invoiceDateChanged = false;
            bool changedCreditor = false;
            bool changedInvoiceNumber = false;
            bool updateLineCompanyAmount = false;
            bool updateHeaderComment = false;
            var systemvariable476 = this.GetSystemVariable<string>(SystemVariableEnum.FinanceManagerCreditorInvoiceActiveCorrectedLegal);
            var systemvariable603 = this.GetSystemVariable<bool>(SystemVariableEnum.FinanceManagerActiveCreditorsInvoiceControl);
            var comment = String.Empty;

            // we need to check for is loggin employee is financeController
            if (changedFields.Contains(nameof(po.Current.VoucherFileName)))
            {
                if ((po.Original.VoucherStatusId == (int)CreditorVoucherStatus.Closed
                    || (po.Current.VoucherStatusId == (int)CreditorVoucherStatus.Closed && !po.Original.VoucherFileName.IsNullOrEmpty() && !systemvariable301))
                    && !String.IsNullOrEmpty(po.Original.VoucherFileName))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceManagerAttachmentCannotDeleted), MessageEnum.FinanceManagerAttachmentCannotDeleted);
                }
                if (po.Original.VoucherStatusId == (int)CreditorVoucherStatus.Closed && !string.IsNullOrEmpty(po.Original.VoucherFileName) && String.IsNullOrEmpty(po.Current.VoucherFileName) && UserSession.UserAccountType != (int)UserAccountType.FinanceController)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceManagerAttachmentNotChoosenNotApproved), MessageEnum.FinanceManagerAttachmentNotChoosenNotApproved);
                }
            }
            if (changedFields.Contains(nameof(po.Current.VendorId)))
            {
                changedCreditor = true;
            }
            if (changedFields.Contains(nameof(po.Current.InvoiceNumber)))
            {
                if (String.IsNullOrWhiteSpace(po.Current.InvoiceNumber))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceManagerInvocieNumberMustBeEntered), MessageEnum.FinanceManagerInvocieNumberMustBeEntered);
                }
                changedInvoiceNumber = true;
            }

            //update paymentmode
            if (changedFields.Contains(nameof(po.Current.PaymentModeId)))
            {
                await CheckPaymentDefinition(po.Current.CompanyId, po.Current.PaymentModeId);
                if (!changedFields.Contains(nameof(po.Current.PaymentMethodId))) po.Current.PaymentMethodId = null;
            }

            //update paymentmethod
            if (changedFields.Contains(nameof(po.Current.PaymentMethodId)))
            {
                await CheckPaymentMethod(po.Current.CompanyId, po.Current.PaymentModeId, po.Current.PaymentMethodId);

                using (var cmd = Db.SqlProc("VendInvCheckCreditorPayIdentifyingNum", new
                {
                    __UserId = UserSession.UserId,
                    CompanyId = po.Current.CompanyId,
                    VendorId = po.Current.VendorId,
                    PaymentMethodId = po.Current.PaymentMethodId,
                    InvoiceNumber = po.Current.InvoiceNumber,
                }))
                {
                    var prmPayIdentNum = cmd.AddParam("PayIdentifyingNum", direction: ParameterDirection.Output, dbType: DbType.String);

                    await cmd.ExecuteNonQueryAsync();

                    // retrieve OUTPUT param values
                    po.Current.PaymentIdentificationNumber = prmPayIdentNum.ParseDbParameter(po.Current.PaymentIdentificationNumber);

                    prmPayIdentNum = null;
                }
            }

            // check if duplicated payment number is allowed

            if (po.Current.PaymentMethodId != null &&
               changedFields.Contains(GetFieldNames<CreditorInvoice>(x => new { x.PaymentIdentificationNumber, x.CreditorPaymentNumber })))
            {
                var duplicatedPaymentNumberResponse = await this.Post(new VendorInvoicePaymentIdentifyingNumberCheckRequest
                {
                    PaymentMethodId = po.Current.PaymentMethodId.Value,
                    PaymentIdentifyingNumber = po.Current.PaymentIdentificationNumber,
                    PaymentCreditorNumber = po.Current.CreditorPaymentNumber
                });

                po.Current.PaymentIdentificationNumber = duplicatedPaymentNumberResponse.PaymentIdentifyingNumber;
                po.Current.CreditorPaymentNumber = duplicatedPaymentNumberResponse.PaymentCreditorNumber;
            }



            //calculate invoice due date and currency date
            if (changedFields.Contains(nameof(po.Current.InvoiceDate)) && po.Current.InvoiceDate != null)
            {
                invoiceDateChanged = true;
                if (!changedFields.Contains(nameof(po.Current.PostDate)))
                {
                    po.Current.PostDate = po.Current.InvoiceDate.Value;
                }
            }
            if ((po.Current.InvoiceDueDate == null || invoiceDateChanged) && !changedFields.Contains(nameof(po.Current.InvoiceDueDate)))
            {
                var invoiceDueDate = await Db.ScalarAsync<DateTime?>("SELECT dbo.VendInvGetDueDate(@CompanyId,@VendorId,@InvoiceDate)", new
                {
                    CompanyId = po.Current.CompanyId,
                    VendorId = po.Current.VendorId,
                    InvoiceDate = po.Current.InvoiceDate
                });
                if (invoiceDueDate != null)
                {
                    po.Current.InvoiceDueDate = invoiceDueDate;
                }
            }

            //does any of approval fields need to be updated
            if (changedFields.Contains(nameof(po.Current.OriginalTotalCurrencyAmount)))
            {
                updateTotalAmount = true;
            }

            if (changedFields.Contains(GetFieldNames<CreditorInvoice>(x => new { x.CurrencyId, x.PostDate })))
            {
                int? loggedEmployeeId = UserSession.UserId == 0 ? null : UserSession.UserId;

                using (var cmd = Db.SqlProc("VendInvGetCurrency", new
                {
                    __UserId = loggedEmployeeId,
                    CompanyId = po.Current.CompanyId,
                    CurrencyId = po.Current.CurrencyId
                }))
                {
                    var prmCurrencyDate = cmd.AddParam("CurrencyDate", po.Current.PostDate, ParameterDirection.InputOutput, DbType.DateTime);
                    var prmCurrencyRate = cmd.AddDecimalSqlParameter("CurrencyRate", null, ParameterDirection.InputOutput, 18, 10);

                    await cmd.ExecuteNonQueryAsync();

                    // retrieve OUTPUT param values
                    po.Current.CurrencyDate = prmCurrencyDate.ParseDbParameter<DateTime?>(default);
                    po.Current.CurrencyFactor = 100 / prmCurrencyRate.ParseDbParameter<decimal?>(default);
                    po.Current.CurrencyFactorManuallyEdited = false;
                    po.Current.NetAmount = po.Current.NetCurrencyAmount == null || po.Current.CurrencyFactor == null ? null : Math.Round(po.Current.NetCurrencyAmount.Value * po.Current.CurrencyFactor.Value, 2);
                    po.Current.VATAmount = po.Current.VATCurrencyAmount == null || po.Current.CurrencyFactor == null ? null : Math.Round(po.Current.VATCurrencyAmount.Value * po.Current.CurrencyFactor.Value, 2);
                    po.Current.TotalAmount = po.Current.TotalCurrencyAmount == null || po.Current.CurrencyFactor == null ? null : Math.Round(po.Current.TotalCurrencyAmount.Value * po.Current.CurrencyFactor.Value, 2);

                    updateLineCompanyAmount = true;

                    prmCurrencyDate = null;
                    prmCurrencyRate = null;
                }
            }

            //test for duplicate invoiceNumber
            if ((changedCreditor || invoiceDateChanged || changedInvoiceNumber) && po.Current.VendorId != null && !string.IsNullOrEmpty(po.Current.InvoiceNumber) && po.Current.InvoiceDate != null)
            {
                using (var cmd = Db.SqlProc("VendInvCheckVendorInvoiceNumDuplicate", new
                {
                    __UserId = UserSession.UserId == 0 ? (int?)null : UserSession.UserId,
                    CompanyId = po.Current.CompanyId,
                    VendorId = po.Current.VendorId,
                    InvoiceNumber = po.Current.InvoiceNumber,
                    InvoiceDate = po.Current.InvoiceDate,
                    VoucherNumber = po.Current.VoucherNumber
                }))
                {
                    await cmd.ExecuteNonQueryAsync();
                }
            }

            var updatedlines = new List<CreditorInvoiceDetail>();
            CreditorInvoice voucherresult;


            await base.CreateTransactionAsync(async () =>
            {
                await _manager.UpdateAsync(CreditorInvoiceMappers.MapCreditorInvoice(po.GetPatch()));


                updatedlines = new List<CreditorInvoiceDetail>();
            });

            //send SingalR notifications
            this.SendToChannel(new CreditorInvoiceNotification(po.Current, NotificationType.Updated));
            this.SendToChannel<int>([.. updatedlines.Select(x => new CreditorInvoiceDetailNotification(x, NotificationType.Updated))]);

            if (sendLineDetailNotification)
            {
                var updatedlist = await this.Db.SelectAsync<CreditorInvoiceDetail>(x => x.CompanyId == po.Current.CompanyId && x.VoucherNumber == po.Current.VoucherNumber);

                this.SendToChannel<int>([.. updatedlist.Select(x => new CreditorInvoiceDetailNotification(x, NotificationType.Created))]);
            }

            voucherresult = await this.Get(new CreditorVoucherByIdRequest() { Id = po.Current.Id });

            return voucherresult;
        }
    }
}
