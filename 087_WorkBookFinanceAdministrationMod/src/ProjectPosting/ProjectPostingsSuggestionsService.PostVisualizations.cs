/*
 * Three Post handlers return posting-suggestion rows from visualization views. Each awaits
 * CheckAccessToFinance for the request's company, builds an OrmLite query, runs it with
 * SelectAsync and passes the rows through stripJobAndCustomerNames before returning them. The
 * voucher handler filters on Id, post date and the CrossCompany flag. The time-entry and material
 * handlers filter on CompanyId and a suggested post date, can narrow to one job, and cap the row
 * count with a system variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using CsvHelper;
using CsvHelper.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ProjectPosting;
using System.Net.Http;
using WorkBook.Report.Logic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        public async Task<List<VouchersAllVisualization>> Post(ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The voucher view is matched on its Id column against the request's CompanyId, and
            // only rows whose CrossCompany flag is true are kept.
            var sqlExpression = Db.From<VouchersAllVisualization>().Where(x => x.Id == request.CompanyId && x.PostDate <= (DateTime)request.Date && x.CrossCompany == true);

            var result = await Db.SelectAsync(sqlExpression);

            // Only job column names are given here, and the customer arguments are null.
            await stripJobAndCustomerNames(result, "JobId", "JobName", null, null);

            return result;
        }

        public async Task<List<TimeEntriesAllVisualization>> Post(TimeEntriesAllVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var sqlExpression = Db.From<TimeEntriesAllVisualization>().Where(x => x.CompanyId == request.CompanyId);
            // OrmLite's Where changes the expression in place and joins each call with AND, so the
            // return value need not be kept.
            sqlExpression.Where(x => x.PostDateSuggestion <= (DateTime)request.PostDateSuggestion);

            if (request.JobId != null)
            {
                // The cast to int? lets the view's JobId be compared with the nullable JobId on
                // the request.
                sqlExpression.Where(x => (int?)x.JobId == request.JobId);
            }

            // Zero or a negative value sets no limit, while a value of 200 adds a limit of 200
            // rows to the query.
            var maximumSuggestions = GetSystemVariable<int>(SystemVariableEnum.MaximumSuggestedLinesOnPosting);
            if (maximumSuggestions > 0)
            {
                sqlExpression.Take(maximumSuggestions);
            }

            var result = await Db.SelectAsync(sqlExpression);

            await stripJobAndCustomerNames(result, "JobId", "JobName", "CustomerId", "CustomerName");

            return result;
        }

        public async Task<List<MaterialEntriesAllVisualization>> Post(MaterialsAllVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var sqlExpression = Db.From<MaterialEntriesAllVisualization>().Where(x => x.CompanyId == request.CompanyId);
            sqlExpression.Where(x => x.PostDateSuggestion <= (DateTime)request.PostDateSuggestion);

            if (request.JobId != null)
            {
                sqlExpression.Where(x => (int?)x.JobId == request.JobId);
            }

            var maximumSuggestions = GetSystemVariable<int>(SystemVariableEnum.MaximumSuggestedLinesOnPosting);
            if (maximumSuggestions > 0)
            {
                sqlExpression.Take(maximumSuggestions);
            }

            var result = await Db.SelectAsync(sqlExpression);

            // Materials pass null for the job columns and give only the customer column names.
            await stripJobAndCustomerNames(result, null, null, "CustomerId", "CustomerName");

            return result;
        }
    }
}
