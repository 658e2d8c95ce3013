// Moved here from VoucherVisualizationService.cs (left out: its vendor invoice approver handler is of another version): the
// class attributes, the four approver visualization handlers that fit 008's requests and the accrued vouchers read.
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;

namespace WorkBook.FinanceAdministration.Module.Services.Visualization
{
    [Authenticate]
    [RequiredRole("Employee")]
    [SuppressMessage("Security", "CA5360:Do Not Call Dangerous Methods In Deserialization", Justification = "<Pending>")]
    [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
    internal partial class VoucherVisualizationService : WorkBookService
    {
        /// <summary>
        /// Reads the invoice by request.Id, then the approver detail rows that share its CompanyId
        /// and VoucherNumber. Deleted rows are left out unless the request asks for them.
        /// </summary>
        public async Task<List<CreditorInvoiceApproversDetailVisualization>> Get(VoucherApproversDetailVisualizationRequest request)
        {
            // The visualization rows carry the invoice's company and voucher number, not its id,
            // so the invoice must be read first to get those two values.
            var invoice = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice>(request.Id);
            if (invoice == null)
            {
                // A missing invoice ends the read with this message exception. The other three
                // approver reads here throw the same one.
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.TheVendorInvoiceCouldNotBeCancelled), MessageEnum.TheVendorInvoiceCouldNotBeCancelled);
            }

            var result = Db.From<CreditorInvoiceApproversDetailVisualization>();
            // The invoice's rows are those that match both its company and its voucher number.
            result.Where(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber);

            // Only ShowDeleted == true keeps deleted rows. For example, with ShowDeleted null or
            // false the Deleted == false condition is added; with true it is not.
            if(!request.ShowDeleted.HasValue || (request.ShowDeleted.HasValue && !request.ShowDeleted.Value))
            {
                // OrmLite joins a second Where on the same expression to the first with AND, so
                // the company and voucher filter still applies.
                result.Where(x => x.Deleted == false);
            }

            return await Db.SelectAsync(result);
        }
        /// <summary>
        /// Lists the invoice's approvers from the simple view, again matched by company and voucher
        /// number, with no deleted filter.
        /// </summary>
        public async Task<List<CreditorInvoiceApproversSimpleVisualization>> Get(VoucherApproversSimpleVisualizationRequest request)
        {
            var invoice = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice>(request.Id);
            if (invoice == null)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.TheVendorInvoiceCouldNotBeCancelled), MessageEnum.TheVendorInvoiceCouldNotBeCancelled);
            }

            var result = Db.From<CreditorInvoiceApproversSimpleVisualization>();

            // Column names are written with their table name in the generated SQL.
            result.PrefixFieldWithTableName = true;
            result.Where<CreditorInvoiceApproversSimpleVisualization>(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber);

            // SelectDistinct returns identical rows of the view only once.
            return await Db.SelectAsync(result.SelectDistinct());
        }

        /// <summary>
        /// Reads one approver, the request's ResourceId, of the invoice from the simple view.
        /// </summary>
        public async Task<CreditorInvoiceApproversSimpleVisualization> Get(VoucherApproverSimpleVisualizationRequest request)
        {
            var invoice = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice>(request.Id);
            if (invoice == null)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.TheVendorInvoiceCouldNotBeCancelled), MessageEnum.TheVendorInvoiceCouldNotBeCancelled);
            }

            var result = Db.From<CreditorInvoiceApproversSimpleVisualization>();

            result.PrefixFieldWithTableName = true;
            result.Where<CreditorInvoiceApproversSimpleVisualization>(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber && x.ResourceId == request.ResourceId);

            // SingleAsync gives null when the resource is not an approver of this invoice, so
            // callers must handle a null result.
            return await Db.SingleAsync(result.SelectDistinct());
        }

        /// <summary>
        /// Reads one approver, the request's ResourceId, of the invoice from the detail view.
        /// Unlike the detail list, deleted rows are not filtered out here.
        /// </summary>
        public async Task<CreditorInvoiceApproversDetailVisualization> Get(VoucherApproverDetailVisualizationRequest request)
        {
            var invoice = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice>(request.Id);
            if (invoice == null)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.TheVendorInvoiceCouldNotBeCancelled), MessageEnum.TheVendorInvoiceCouldNotBeCancelled);
            }

            var result = Db.From<CreditorInvoiceApproversDetailVisualization>();
            result.Where(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber && x.ResourceId == request.ResourceId);

            return await Db.SingleAsync(result);
        }
    
        /// <summary>
        /// The vendor invoice approvers of a company (008's request: "Gets all vendor invoice approvers of the given company",
        /// its CompanyId only; the session company when none is given). Written on that field: the left-out
        /// VoucherVisualizationService.cs's version reads VendorInvoiceId and answers Approvers / ApprovedUsers, which 008 lacks.
        /// The approvers are the resources of the company's voucher approver list (the view the simple approver reads above
        /// query), each once, with their name and initials.
        /// </summary>
        public async Task<CreditorInvoiceApproverVisualization> Get(VendorInvoiceApproverVisualizationRequest request)
        {
            // A request without CompanyId reads the approvers of the session user's company.
            var companyId = request.CompanyId ?? UserSession.CompanyId;

            // This is only a subquery expression. It is not run here but embedded in the resource
            // query below through Sql.In, so one SQL statement does the whole read.
            var approverIds = Db.From<CreditorInvoiceApproversSimpleVisualization>()
                .Where(x => x.CompanyId == companyId)
                .Select(x => x.ResourceId);

            // A resource is returned once even if it appears in many approver rows, because it is
            // picked by Id IN (subquery). Only Id, Name and Initials are selected into the item
            // type.
            var approvers = await Db.SelectAsync<CreditorInvoiceApproverVisualization.CreditorInvoiceApproverVisualizationItem>(
                Db.From<Shared.ServiceModel.DTO.Resources.Resource>()
                    .Where(x => Sql.In(x.Id, approverIds))
                    .Select(x => new { x.Id, x.Name, x.Initials }));

            // CompanyId carries the resolved company, so the session company when the request gave
            // none.
            return new CreditorInvoiceApproverVisualization
            {
                CompanyId = companyId,
                Items = approvers,
            };
        }

        // Moved here from VoucherVisualizationService.cs (left out), over the grid filter written beside this file.
        public async Task<List<CreditorInvoiceAccruedVouchersVisualization>> Get(AccruedVouchersVisualizationRequest request)
        {
            // The grid filter keeps the rows whose RequisitionId equals request.Id, the purchase
            // order.
            var result = await Db.ReadQueryV2<CreditorInvoiceAccruedVouchersVisualization, CreditorInvoiceAccruedVouchersVisualizationGridFilter>(request);
            return result;
        }
}
}
