/*
 * Builds the approver view for one vendor invoice. A raw SQL query finds the resources who may
 * approve at the requested level, company, currency and amount. Two OrmLite queries then collect
 * the resources already recorded as approvers of that invoice. Both lists are returned together in
 * one result.
 */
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
    // Its class attributes, the four approver visualization handlers and the accrued vouchers read were moved into the
    // built VoucherVisualizationService.Approvers.cs; what stays here is the vendor invoice approver handler of another
    // version.
    internal partial class VoucherVisualizationService : WorkBookService
    {
        /// <summary>
        /// Gets the virtual approver for a vendor invoice based
        /// purely on the "monetary rules"
        /// </summary>
        /// <param name="request">Request</param>
        public async Task<CreditorInvoiceApproverVisualization> Get(VendorInvoiceApproverVisualizationRequest request)
        {
            // The @-parameters are bound by name from the request's properties. A resource
            // qualifies through an undeleted role membership whose approval rule matches the
            // request's level and company. The amount must also reach the rule's threshold in the
            // request currency: Amount when that is the rule's amount currency, BaseCurrencyAmount
            // when it is the base currency. For example, a rule of 1000 accepts 1500 but not 500.
            // DISTINCT keeps a resource holding several matching roles to one row.
            var approvers = Db.Select<CreditorInvoiceApproverVisualization.CreditorInvoiceApproverVisualizationItem>(
                @"SELECT DISTINCT
	                r.Id, r.Name, r.FullName, r.Email
                FROM
	                Resource r 
	                INNER JOIN ResourceRoleMembership rrm ON r.Id = rrm.ResourceId
	                INNER JOIN VendorInvoiceApprovalByRoleMembership cid ON rrm.ResourceRoleId = cid.ResourceRoleId
                WHERE 
	                cid.ApprovalLevel = @approvalLevel
	                AND cid.CompanyId = @companyId
	                AND rrm.IsDeleted = 0
                        AND ((cid.AmountCurrencyId = @currencyId AND @amount >= cid.Amount)
                             OR
                             (cid.BaseCurrencyId = @currencyId) AND @amount >= cid.BaseCurrencyAmount)", 
                request);


            // Approver detail rows are tied to the invoice only through their approval record, so
            // the join is needed to filter by VendorInvoiceId.
            var detail = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoiceApproverDetail>();
            detail.Join<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoiceApproval>((d, a) => d.VendorInvoiceApprovalId == a.Id);
            detail.Where<Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices.VendorInvoiceApproval>(x => x.VendorInvoiceId == request.VendorInvoiceId);

            // Reads the ResourceId of each matching detail row.
            var coInvoiceApproverId = await Db.ColumnAsync<int>(detail.Select(x => x.ResourceId));
            // Loads name, email and supervisor fields for every resource whose Id is among those
            // approver ids.
            var approvedUsers = await Db.SelectAsync<CreditorInvoiceApproverVisualization.CreditorInvoiceApproverVisualizationItem>(
                Db.From<Shared.ServiceModel.DTO.Resources.Resource>()
                    .Select(x => new
                    {
                        x.Id, x.Name, x.FullName, x.Email, x.SupervisorId
                    })
                    .Where(x =>Sql.In(x.Id, coInvoiceApproverId)));

            var rule = new CreditorInvoiceApproverVisualization
            {
                Approvers = approvers,
                ApprovedUsers = approvedUsers,
            };

            return rule;
        }
    }
}
