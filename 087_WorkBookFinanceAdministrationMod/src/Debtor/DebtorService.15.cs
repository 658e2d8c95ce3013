/*
 * Two debtor report queries. The first resolves the caller's job query with the Inv access type
 * and reads the matching job ids. It then returns rows of the
 * jobs-ready-for-invoicing-with-no-final-invoice view whose Id is one of those ids, narrowed by
 * optional person and customer lists. The second joins due-invoice rows onto the resolved job
 * query, with optional company and account filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Person; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Customer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService : WorkBookService
{
    /// <summary>
    ///     GetJobsReadyForInvoicingNoFinalInvoice
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<JobsReadyForInvoicingWithNoFinalInvoice>> Get(JobReadyForInvoicingNoFinalInvoiceRequest request)
    {
        // The resolved expression's filters decide which job ids can reach the result; the request
        // here sets AccessType to Inv.
        SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> jobSqlExpression = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest() {AccessType = CompanyEmployeeAccess.Inv});

        // With CompanyId null, no company narrowing is added and jobs of every company the
        // resolved expression allows stay in.
        if (request.CompanyId != null)
            jobSqlExpression.Where(x => x.CompanyId == request.CompanyId);

        // Only ids are selected; they feed the WBIn on the view's Id, so for ids [4, 9] only view
        // rows 4 and 9 can be returned.
        List<int> s = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(jobSqlExpression.Select(x => x.Id));

        SqlExpression<JobsReadyForInvoicingWithNoFinalInvoice> listExpression = Db.From<JobsReadyForInvoicingWithNoFinalInvoice>();
        listExpression.WBIn(x => x.Id, s);

        // Each list filter applies only when the list is non-null and non-empty, so an empty list
        // adds no filter. A row must match every list that is supplied.
        if (request.CustomerIds != null && request.CustomerIds.Any())
            listExpression.WBIn(x => x.CustomerId, request.CustomerIds);

        if (request.FinanceManagerIds != null && request.FinanceManagerIds.Any())
            listExpression.WBIn(x => x.FinanceManagerId, request.FinanceManagerIds);

        if (request.AccountManagerIds != null && request.AccountManagerIds.Any())
            listExpression.WBIn(x => x.AccountManagerId, request.AccountManagerIds);

        if (request.ProjectManagerIds != null && request.ProjectManagerIds.Any())
            listExpression.WBIn(x => x.ProjectManagerId, request.ProjectManagerIds);

        List<JobsReadyForInvoicingWithNoFinalInvoice> listOfJob = await Db.WBSelectAsync(listExpression);

        return listOfJob;
    }

    /// <summary>
    ///     GetDebtorDueInvoices
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<DebtorDueInvVisualizationList>> Get(DebtorDueInvoicesRequest request)
    {
        // Unlike the first method, this request sets no AccessType.
        SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> sqlExpression = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest() {  });

        // Joining on Job.Id equal to JobID keeps only due-invoice rows whose job is in the
        // resolved job query.
        sqlExpression.Join<
                WorkBook.Shared.ServiceModel.DTO.Job.Job,
                DebtorDueInvVisualizationList>((j, fp) => j.Id == fp.JobID);
        

        if (request.CompanyId != null)
        {
            // Finance access is checked only when a company is given, before the company filter is
            // added.
            await CheckAccessToFinance(request.CompanyId.Value, true);
            sqlExpression.Where<DebtorDueInvVisualizationList>(x => x.CompanyId == request.CompanyId);
        }

        // Combined with the company filter when both are set.
        if (request.AccountId != null)
            sqlExpression.Where<DebtorDueInvVisualizationList>(x => x.AccountId == request.AccountId);

        // Rows are read as DebtorDueInvVisualizationList from the joined expression.
        return await Db.SelectAsync<DebtorDueInvVisualizationList>(sqlExpression);
    }
}
