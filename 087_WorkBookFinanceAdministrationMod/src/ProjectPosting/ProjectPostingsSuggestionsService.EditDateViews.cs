/*
 * Serves three read-only lists of records dated on or before the requested date, each after a
 * finance access check for the given company id. Job closures come from one view, filtered by
 * company and optionally by job. Creditor invoices joined to their vendor partner are split into
 * ordinary and cross-company sets by the CrossCompany flag. The cross-company set is enriched per
 * row with the owning company's name, a count of outgoing invoices and a description built from
 * both.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProductionOrders;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.OutgoingInvoices;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Helpers;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    [Authenticate]
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        public async Task<List<JobClosuresAllVisualization>> Get(JobClosuresAllVisualizationRequest request)
        {
            // The access check runs before any query, so a failing check stops the request before
            // data is read.
            await CheckAccessToFinance(request.CompanyId);
            var q = Db.From<JobClosuresAllVisualization>()
                .Where(x => x.CompanyId == request.CompanyId)
                .Where(x => x.PostDate <= request.Date);

            // Without a job id, every closure of the company up to the date is returned.
            if (request.JobId.HasValue)
                q.Where(x => x.Id == request.JobId);

            var results = await Db.SelectAsync(q);

            // The property names tell the shared helper which fields hold job and customer ids and
            // names on this result type.
            await stripJobAndCustomerNames(results, nameof(JobClosuresAllVisualization.Id), nameof(JobClosuresAllVisualization.JobName), nameof(JobClosuresAllVisualization.CustomerId), nameof(JobClosuresAllVisualization.CustomerName));

            return results;
        }

        public async Task<List<VouchersEditDateVisualization>> Get(VouchersEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            
            var q = Db.From<CreditorInvoice>()
                .Join<FinancialPartner>((x, y) => x.VendorId == y.Id)
                .Where(x => x.CompanyId == request.CompanyId)
                .And(x => x.VoucherStatusId == request.VoucherStatusId)
                .And(x => x.JournalNumber == request.JournalNumber)
                .And(x => x.ApprovalOnHold == false)
                .And(x => x.PostDate <= request.Date);

            // A second Where on the OrmLite expression is combined with AND, so only
            // non-cross-company invoices remain.
            q.Where(x => x.CrossCompany == false);

            var results = await Db.SelectAsync<VouchersEditDateVisualization>(q);
            
            return results;
        }

        public async Task<List<VouchersEditDateVisualization>> Get(CrossCompanyVouchersEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.OriginalCompanyId);

            var q = Db.From<CreditorInvoice>()
                .Join<FinancialPartner>((x, y) => x.VendorId == y.Id)
                .Where(x => x.CompanyId == request.OriginalCompanyId)
                .And(x => x.VoucherStatusId == request.VoucherStatusId)
                .And(x => x.JournalNumber == request.JournalNumber)
                .And(x => x.ApprovalOnHold == false)
                .And(x => x.PostDate <= request.Date)
                .And(x => x.CrossCompany == true);

            var results = await Db.SelectAsync<VouchersEditDateVisualization>(q);
            // All companies are read once and matched in memory. A CompanyId with no match leaves
            // MainCompanyName null.
            var companies = await Db.SelectAsync<Company>();

            foreach (var item in results)
            {

                item.MainCompanyName = companies.FirstOrDefault(x => x.Id == item.CompanyId)?.Name;
                // One count query runs per result row, matching outgoing invoices whose document
                // number equals the row's requisition number.
                item.CreditorInvoiceCount = await Db.CountAsync<OutgoingInvoice>(x => x.DocumentNumber == item.RequisitionNumber && x.VoucherTypeId != 3);
                // A count above one puts the number into the plural text, for example count 4
                // gives "Name - ER - 4 udgående fakturaer". A count of 0 or 1 gives the fixed
                // singular text.
                item.Description = ((int)item.CreditorInvoiceCount > 1) ? $"{item.MainCompanyName} - ER - {item.CreditorInvoiceCount} udgående fakturaer" : $"{item.MainCompanyName} - ER - 1 udgående faktura";
            }

            return results;
        }
    }
}
