using System;
using System.Data;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.DTO;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        /// <summary>
        /// Fills in goods/services type, price factor and expense account on the detail line and
        /// returns the same instance. Throws if the line has no company or voucher number, the
        /// company is unknown, or the activity cannot be used.
        /// </summary>
        public async Task<CreditorInvoiceDetail> Post(CreditorInvoiceDetail creditorInvDtl, CreditorInvoice creditorInv, bool skipPriceFactor)
        {
            // Cleared first so a stale value never survives when no activity is given.
            creditorInvDtl.GoodsOrServices = null;

            if (creditorInvDtl.CompanyId == 0 || string.IsNullOrEmpty(creditorInvDtl.VoucherNumber))
            {
                throw new WorkBookServerException("Vendor invoice detail line is not set");
            }
            
            if (!await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == creditorInvDtl.CompanyId)))
            {
                throw new WorkBookServerException("Vendor invoice detail does not belong to a company in WorkBook");
            }
            
            var jobId = creditorInvDtl.JobId;
            // A job outside the line's company is not rejected; jobId is dropped locally so price
            // factor and account lookups ignore it, but creditorInvDtl.JobId itself is left as
            // sent.
            if (jobId.HasValue && !await Db.ExistsAsync(Db.From<Job>().Where(x => x.JobID == jobId && x.CompanyId == creditorInvDtl.CompanyId)))
            {
                jobId = null;
            }
            
            if (creditorInvDtl.ActivityId.HasValue)
            {
                var activityResult = await ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest { CompanyId = creditorInvDtl.CompanyId, ActivityId = creditorInvDtl.ActivityId, ReturnCompanySpecificProperties = true });
                if (activityResult.Count != 1)
                {
                    throw MessageException(MessageEnum.ActivityNotFound); //Activity not found:
                }

                var activity = activityResult[0];
                // An activity without expense registration is still allowed on voucher type 3 if
                // it allows mileage registration; inactive activities are always refused.
                if (!activity.Active || (!activity.AllowExpenseRegistration && (creditorInv.VoucherType != 3 || !activity.AllowMileageRegistration)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityCannotBeChosen).Replace("¤T1¤", activity.Id + " - " + activity.TranslatedActivityText), MessageEnum.ActivityCannotBeChosen);
                }

                // Stays null when the company has no row for this activity.
                creditorInvDtl.GoodsOrServices = await Db.ScalarAsync<int?>(Db.From<CompanyActivity>()
                    .Where(x => x.CompanyId == creditorInvDtl.CompanyId && x.ActivityId == creditorInvDtl.ActivityId)
                    .Select(x => x.GoodsOrServicesDefault));
            }

            // Needs both a job valid for the company and an activity; otherwise the incoming
            // PriceFactor is kept.
            if (jobId.HasValue && creditorInvDtl.ActivityId.HasValue && !skipPriceFactor)
            {
                creditorInvDtl.PriceFactor = await ResolveAsync<decimal?>(new PriceExternalProfitFactorRequest
                {
                    JobId = jobId,
                    ActivityId = creditorInvDtl.ActivityId
                });
            }

            if (creditorInv.VendorId.HasValue)
            {
                var accountResult = await GetVoucherExpenditudeAccountId(companyId: creditorInvDtl.CompanyId, vendorId: creditorInv.VendorId, jobId: jobId, activityId: creditorInvDtl.ActivityId, accountId: creditorInvDtl.AccountId, true);
                // A null result keeps the account already on the line.
                if (accountResult != null)
                {
                    creditorInvDtl.AccountId = accountResult;
                }
            }

            return creditorInvDtl;
        }

        /// <summary>
        /// Checks a payment identifying number (and payment creditor number) against the payment method and answers them as
        /// the check gives them back. Declared in no piece; written from its callers (the built DebtorService.3, the
        /// left-out CreditorService.4 / .31, CreditorInvoiceService.VoucherPatch.cs, which save what it answers) over dbo.VendInvCheckPayIdentifyingNum
        /// (UID, PayMethodId, PayIdentifyingNum / PayCreditorNum varchar(20) in/out), the procedure the application server's
        /// vendor invoice entry runs for the same check; a return code other than 0 is the procedure's refusal, raised naming it
        /// (as the built GeneralService.17's voucher sequence does: the message ids of the procedures are no MessageEnum members).
        /// </summary>
        public async Task<CreditorInvoicePaymentIdentifyingNumberCheckResponse> Post(VendorInvoicePaymentIdentifyingNumberCheckRequest request)
        {
            using var cmd = Db.SqlProc("VendInvCheckPayIdentifyingNum", new { UID = UserSession.UserId, PayMethodId = request.PaymentMethodId });
            var identifyingNumber = cmd.AddSqlParameter("PayIdentifyingNum", SqlDbType.VarChar, request.PaymentIdentifyingNumber, ParameterDirection.InputOutput, 0, 0, 20);
            var creditorNumber = cmd.AddSqlParameter("PayCreditorNum", SqlDbType.VarChar, request.PaymentCreditorNumber, ParameterDirection.InputOutput, 0, 0, 20);
            var errorNo = cmd.AddSqlParameter("ReturnValue", SqlDbType.Int, null, ParameterDirection.ReturnValue);
            await cmd.ExecuteNonQueryAsync();

            var error = errorNo.ParseDbParameter<int>();
            if (error != 0)
                throw new WorkBookServerException($"Payment identifying number check of payment method {request.PaymentMethodId} gave error {error}");

            return new CreditorInvoicePaymentIdentifyingNumberCheckResponse
            {
                PaymentIdentifyingNumber = identifyingNumber.ParseDbParameter<string>(),
                PaymentCreditorNumber = creditorNumber.ParseDbParameter<string>(),
            };
        }

        // Declared in no piece; written from its callers (this piece, .2, .4, .19, CreditorInvoiceService.LineValidation.cs): the expense account of a voucher
        // line for its company, creditor, job and activity (the line's own account as the fallback), through 018's
        // SPExecutor.GetVouchExpAccId (the SQL function dbo.GetVouchExpAccId); fieldActivityId marks a lookup made for a
        // changed activity. Null when the function finds none.
        private Task<int?> GetVoucherExpenditudeAccountId(int companyId, int? vendorId, int? jobId, int? activityId, int? accountId, bool fieldActivityId = false)
        {
            return new SPExecutor(_dbConnector).GetVouchExpAccId(new GetVouchExpAccIdDTO
            {
                CompanyId = companyId,
                VendorId = vendorId,
                JobId = jobId,
                ActivityId = activityId,
                AccountId = accountId,
                FieldActivityId = fieldActivityId,
            });
        }
    }
}
