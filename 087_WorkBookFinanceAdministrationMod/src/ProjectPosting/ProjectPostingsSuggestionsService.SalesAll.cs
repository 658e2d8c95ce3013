/*
 * Answers a sales-invoice visualization request: after the finance access check for the company,
 * it reads the company's invoice rows posted up to the request date, optionally limited to one
 * job, and passes them to stripJobAndCustomerNames before returning them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting {

    [Authenticate]
    public partial class ProjectPostingsSuggestionsService : WorkBookService {

        public async Task<List<SalesInvoicesAllVisualization>> Any(SalesAllVisualizationRequest request) {
            await CheckAccessToFinance(request.CompanyId, true);


            SqlExpression<SalesInvoicesAllVisualization> q = Db.From<SalesInvoicesAllVisualization>();

            // The date bound is inclusive, so an invoice posted exactly on request.Date is
            // returned.
            q = q.
                Where(x => x.CompanyId == request.CompanyId).
                Where(x => x.PostDate <= request.Date);


            // A null JobId leaves the query covering every job of the company.
            if (request.JobId != null)
                q = q.Where(x => x.JobId == request.JobId.Value);


            var ret = await Db.SelectAsync(q);

            // The property names are passed as strings, so renaming these DTO properties needs
            // matching changes here.
            await this.stripJobAndCustomerNames(ret, "JobId", "JobName", "CustomerId", "CustomerName");
            

            return ret;
            
        }

    }

}
