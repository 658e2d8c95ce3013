/*
 * Serves three groups of creditor-invoice requests: jobs linked to an approver, duplicate approval
 * checks for a batch of vendor-invoice requests, and access to approver conversation messages. The
 * job lookup builds one OrmLite expression from Job joined to CreditorInvoiceApprover and narrows
 * it by approver resource, optionally by invoice state and by sales person or job resource, then
 * loads customer data for the distinct job ids. The approval check runs an access check on every
 * request first, then fills each request's custom-field dictionaries before handing it to
 * VendorInvoiceApproverDetector. Reading messages first calls the message access check with the
 * current user's id, which throws when that user is no active employee approver on the voucher.
 */
#region auto generated

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Script;
using WorkBook.Integration.Pagero.Logic.Settings;
using WorkBook.Report.Logic.Reports;
using WorkBook.Report.Logic.ReportTopics;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Resources;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Text;
using WorkBook.Shared.DataAccess.Text.Model;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ERP.DanLon;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices;
using WorkBook.Shared.ServiceModel.DTO.TimeRegistration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Settings;
using WorkBook.Shared.ServiceModel.Settings.FinanceAdministration;
using WorkBook.StorageProvider;
using WorkBook.Utility.Abstractions;

#endregion

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
	#region auto generated

	[Authenticate]
    public partial class CreditorInvoiceService : WorkBookService
    {
		#region methods

		// Get(VendorInvoicePurchaseOrderTotalAmountVisualizationRequest) moved into the built CreditorInvoiceService.16.cs.

        #region jobs

        public async Task<List<Shared.ServiceModel.DTO.Job.JobCustomerVisualization>> Get(Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoiceAvailableJobsRequest request)
        {
            // Both filters start on and are only switched off together, when all invoices or all
            // resources are requested.
            bool filterByJobProjectManager = true;
            bool filterBySalesPerson = true;
            if (request.CreditorInvoiceApproverFilter == CreditorInvoiceApproverFilterEnum.AllCreditorInvoices ||
                request.AllResources)
            {
                // The finance check is awaited before the filters are cleared, so the wider
                // listing only goes on once it returns.
                await CheckAccessToFinance(companyId: null, readOnly: true);
                filterByJobProjectManager = false;
                filterBySalesPerson = false;
            }

            var db = Db;

            var expression = db.From<Shared.ServiceModel.DTO.Job.Job>();

            // Inner join: jobs with no approver rows are never returned.
            expression.Join<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>((x, via) => x.Id == via.JobId);
            if (filterByJobProjectManager)
            {
                // JobResource is joined only when the project-manager filter is on, because only
                // the predicates further down refer to it. A left join keeps jobs that have no job
                // resources, so they can still match through their sales person.
                expression.LeftJoin<Shared.ServiceModel.DTO.Job.Jobs.JobResource>((it, via) => via.JobId == it.Id);
            }
            expression.Where<Shared.ServiceModel.DTO.Job.Job>(x => x.Deleted == false);
            // Every later condition compares against this approver, so the result is limited to
            // jobs where the given resource appears as an approver.
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>(via => via.ResourceId == request.ApproverResourceId);
            // Filter values other than these two cases add no VendorInvoice join, so any approver
            // row for the resource qualifies whatever the invoice's state.
            switch (request.CreditorInvoiceApproverFilter)
            {
                case CreditorInvoiceApproverFilterEnum.WithOpenCreditorInvoicesOnly:
                {
                    // This keeps only approver rows whose company and voucher number belong to an
                    // invoice that is not ready for payment, not fully paid and not deleted.
                    expression.Join<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover, Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>((x, via) => x.CompanyId == via.CompanyId && x.VoucherNumber == via.VoucherNumber);
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>(x => x.IsReadyForPayment == false);
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>(x => x.IsFullyPaid == false);
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>(x => x.Deleted == false);

                    break;
                }
                // Same join as the open case; only IsReadyForPayment is flipped to true, and fully
                // paid or deleted invoices still drop out.
                case CreditorInvoiceApproverFilterEnum.WithReadyForPaymentCreditorInvoicesOnly:
                {
                    expression.Join<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover, Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>((x, via) => x.CompanyId == via.CompanyId && x.VoucherNumber == via.VoucherNumber);
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>(x => x.IsReadyForPayment == true);
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>(x => x.IsFullyPaid == false);
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice>(x => x.Deleted == false);

                    break;
                }
            }
            if (filterBySalesPerson || filterByJobProjectManager)
            {
                if (filterBySalesPerson && filterByJobProjectManager)
                {
                    // Since the approver's ResourceId is fixed above, this keeps jobs where the
                    // approver is the sales person or one of the job's resources. Example:
                    // approver 7 matches a job with SalesPersonResourceId 7, and also a job whose
                    // only link to 7 is a JobResource row.
                    expression.Where<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover, Shared.ServiceModel.DTO.Job.Jobs.JobResource>((x, via, jobResource) => via.ResourceId == x.SalesPersonResourceId || via.ResourceId == jobResource.ResourceId);
                }
                else if (filterBySalesPerson)
                {
                    expression.Where<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>((x, via) => via.ResourceId == x.SalesPersonResourceId);
                }
                else
                {
                    // This branch is reached only with the project-manager flag set, so the
                    // JobResource join from above is present.
                    expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover, Shared.ServiceModel.DTO.Job.Jobs.JobResource>((via, jobResource) => via.ResourceId == jobResource.ResourceId);
                }
            }

            // SelectDistinct is needed because several approver rows and the left-joined job
            // resources can repeat one job; only the id column is fetched.
            var jobIds = await db.ColumnAsync<int>(expression.SelectDistinct(x => x.Id));
            // Customer data is loaded for the collected ids without purchase orders or the active
            // flag.
            return await db.GetJobCustomersAsync(jobIds, loadPurchaseOrders: false, loadIJobActive: false);
        }

        #endregion

        #region approval check

        /// <summary>
        /// Every request passes the access check before any custom fields are read. Results are
        /// added in the same order as the requests.
        /// </summary>
        public async Task<List<Shared.ServiceModel.DTO.FinanceAdministration.Visualization.CreditorInvoiceApprovalCheckVisualization>> Post(params Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceApprovalCheckDuplicateRequest[] requests)
        {
            var results = new List<Shared.ServiceModel.DTO.FinanceAdministration.Visualization.CreditorInvoiceApprovalCheckVisualization>();
            var companyIds = new List<int>();
            foreach (var request in requests)
            {
                await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest { CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber }, this.Request);
                // Keeps company ids unique so finance administration data is fetched once per
                // company. Example: requests for companies 3, 3 and 5 give [3, 5].
                if (companyIds.Contains(request.CompanyId) == false)
                {
                    companyIds.Add(request.CompanyId);
                }
            }

            // One payload is built from the whole batch and shared by every custom-field lookup in
            // the loop below.
            var valueProviderPayload = VendorInvoiceApproverDetector.CreateValueProviderPayloadWithRequest(requests);
            var financeAdministration = await GetFinanceAdministrationAsync(companyIds);
            foreach (var request in requests)
            {
                var customFields = await _fields.GetCustomFieldValuesAsync(customFieldValueProviderPayload: valueProviderPayload,
                                                                           companyId: request.CompanyId,
                                                                           entityName: nameof(Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner));

                // ToDictionary throws on a repeated key. Each entry takes Value.ObjectAsString
                // when IsValue is set, otherwise DataValue.
                request.CreditorCustomFieldValues = customFields.ToDictionary(x => x.Key,
                                                                              x => x.IsValue ? x.Value.ObjectAsString : x.DataValue);

                // The same variable is reused for the vendor-invoice entity's fields, so the
                // creditor dictionary must be built before this call.
                customFields = await _fields.GetCustomFieldValuesAsync(customFieldValueProviderPayload: valueProviderPayload,
                                                                       companyId: request.CompanyId,
                                                                       entityName: nameof(Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoice));

                request.VendorInvoiceCustomFieldValues = customFields.ToDictionary(x => x.Key,
                                                                                   x => x.IsValue ? x.Value.ObjectAsString : x.DataValue);

                // The request now carries both dictionaries, which the detector receives together
                // with this service, the connection and the per-company finance data.
                var result = await VendorInvoiceApproverDetector.GetVendorInvoiceApprovalCheckDetailsAsync(request, this, Db, financeAdministration);
                results.Add(result);
            }

            return results;
        }

        #endregion

        #region vendor invoice approver message

        /// <summary>
        /// Returns true or throws and never returns false. The resource must be an employee with an
        /// approver row on that company and voucher that is not deleted.
        /// </summary>
        public async Task<bool> Get(Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceApproverMessageAccessCheck request)
        {
            await this._creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest { CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber }, this.Request);
            var expression = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
            expression.Join<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>((r, via) => r.Id == via.ResourceId);
            expression.Where<Shared.ServiceModel.DTO.Resources.Resource>(x => x.Id == request.ResourceId);
            expression.Where<Shared.ServiceModel.DTO.Resources.Resource>(x => x.TypeId == (int)ResourceType.Employee);
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>(x => x.CompanyId == request.CompanyId);
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>(x => x.VoucherNumber == request.VoucherNumber);
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApprover>(x => x.Deleted == false);
            // An existence check is enough here because no approver data is returned, only whether
            // a matching row exists.
            var exists = await ServiceStackHacks.ExistsAsync(Db, expression);
            if (!exists)
            {
                // No matching row is reported as the user message about approvers not being
                // determinable, not as a plain false.
                throw new WorkBookMessageException(GetMessage(MessageEnum.NO_APPROVERS_COULD_BE_DETERMINED_BASED_ON_CRITERIA), MessageEnum.NO_APPROVERS_COULD_BE_DETERMINED_BASED_ON_CRITERIA);
            }
            return true;
        }

        /// <summary>
        /// The access check uses the session user rather than ToResourceId, so the caller must be
        /// an approver on the voucher to read any conversation.
        /// </summary>
        public async Task<List<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApproverMessage>> Get(Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoiceApproverConversationMessagesRequest request)
        {
            await this.Get(new Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceApproverMessageAccessCheck
            {
                CompanyId = request.CompanyId,
                VoucherNumber = request.VoucherNumber,
                ResourceId = UserSession.UserId
            });
            // Messages are filtered by company, voucher and recipient only; the sender is not
            // restricted, and no ordering is applied.
            var expression = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApproverMessage>();
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApproverMessage>(x => x.CompanyId == request.CompanyId);
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApproverMessage>(x => x.VoucherNumber == request.VoucherNumber);
            expression.Where<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApproverMessage>(x => x.ToResourceId == request.ToResourceId);
            return await Db.SelectAsync<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval.CreditorInvoiceApproverMessage>(expression);
        }

        #endregion

		#endregion
    }

	#endregion

}
