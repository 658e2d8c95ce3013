/*
 * Serves read-only expenditure reports for one job, grouped into materials, overall summaries,
 * external purchases and per-task sums. Every handler first awaits a job access check for
 * request.JobId. It then either calls a named stored procedure with the session user id, the job
 * id and the request's filters, or runs a query written here, and maps the rows onto a list of the
 * response type. Several summary handlers can first look up the job's company currency and pass it
 * on, and otherwise leave the currency parameter null. The handlers share no state beyond the
 * database connection and the user session.
 */
using System;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Threading.Tasks;
using System.Data;
using WorkBook.Shared.ServiceModel.Requests.Job;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.Module.Services.Expenditure;

[Authenticate]
public partial class JobExpenditureService : WorkBookService
{
    #region DOMAIN: Materials

    /// <summary>
    /// The access check is awaited before the procedure is built, so no query runs until it has
    /// completed. The user id, job id and From/To period reach the procedure as named parameters
    /// taken from the anonymous object's property names. How a missing bound is treated is up to
    /// the procedure.
    /// </summary>
    public async Task<List<ExpendituresMaterialsDateSum>> Get(ExpendituresMaterialsDateSumRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // The using block disposes the command once the rows have been read. ConvertToListAsync
        // maps each result column onto the property of the same name on the row type.
        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseMaterial02DateSum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresMaterialsDateSum>();
        }
    }

    /// <summary>
    /// Same check-then-procedure flow as the date sum above. Only the procedure and the row type
    /// differ, so any change to the parameter set must be matched in the procedure.
    /// </summary>
    public async Task<List<ExpendituresMaterialsVisualization>> Get(ExpendituresMaterialsActivitySumVisualizationRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseMaterial03ActivitySum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresMaterialsVisualization>();
        }
    }

    /// <summary>
    /// Same parameters as the other material reports; the procedure decides the grouping, and the
    /// rows land in the employee-sum type.
    /// </summary>
    public async Task<List<ExpendituresMaterialsEmployeeSum>> Get(ExpendituresMaterialsEmployeeSumRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseMaterial04EmployeeSum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresMaterialsEmployeeSum>();
        }
    }

    /// <summary>
    /// Same flow again; the result columns must match the property names of the type-sum DTO for
    /// ConvertToListAsync to fill them.
    /// </summary>
    public async Task<List<ExpendituresMaterialsTypeSum>> Get(ExpendituresMaterialsTypeRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseMaterial05MaterialTypeSum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresMaterialsTypeSum>();
        }
    }

    /// <summary>
    /// The plain material sum takes the same four parameters as the grouped material reports.
    /// </summary>
    public async Task<List<ExpendituresMaterialSum>> Get(ExpendituresMaterialSumRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseMaterial00Sum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresMaterialSum>();
        }
    }
    #endregion


    #region DOMAIN: Expenditure

    /// <summary>
    /// Returns the procedure's summary rows for the job, optionally converted to the company's
    /// currency. The currency id is resolved here before the procedure is called, because the
    /// procedure only receives an id.
    /// </summary>
    public async Task<List<ExpenditureSummarySimple>> Get(ExpenditureSummarySimpleRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Set currency id of company
        int? currency = null;
        // Comparing with true treats a null flag like false, so currency stays null and the
        // procedure receives no currency id.
        if (request.ShowInCompanyCurrency == true)
        {
            // Joins the job to its company and reads the company's CurrencyID. If no row matches,
            // SingleOrDefault on the returned list gives 0, so CurrencyId is then 0 rather than
            // null. If the query returned more than one row, it throws.
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }
        
        // ShowType is forwarded untouched; its meaning lives in the procedure.
        using (IDbCommand cmd = Db.SqlProc("GetJobExpenseSummary", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            ShowType = request.ShowType,
            CurrencyId = currency
        }))
        {
            return await cmd.ConvertToListAsync<ExpenditureSummarySimple>();
        }
    }

    /// <summary>
    /// Same currency lookup and parameter set as the simple summary. Only the procedure and the row
    /// type differ.
    /// </summary>
    public async Task<List<ExpenditureSummaryAdvanced>> Get(ExpenditureSummaryAdvancedRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseAdvanced", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            ShowType = request.ShowType,
            CurrencyId = currency
        }))
        {
            return await cmd.ConvertToListAsync<ExpenditureSummaryAdvanced>();
        }
    }

    /// <summary>
    /// Identical flow to the advanced summary, calling the cost-focused planned-price procedure.
    /// </summary>
    public async Task<List<ExpenditureSummaryPlanned>> Get(ExpenditureSummaryPlannedRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseSummaryPlanPriceCostFocus", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            ShowType = request.ShowType,
            CurrencyId = currency
        }))
        {
            return await cmd.ConvertToListAsync<ExpenditureSummaryPlanned>();
        }
    }

    /// <summary>
    /// Identical flow again, calling the sale-focused planned-price procedure and mapping onto its
    /// visualization type.
    /// </summary>
    public async Task<List<ExpenditureSummaryPlannedSaleVisualization>> Get(ExpenditureSummaryPlannedSaleVisualizationRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseSummaryPlanPriceSaleFocus", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            ShowType = request.ShowType,
            CurrencyId = currency
        }))
        {
            return await cmd.ConvertToListAsync<ExpenditureSummaryPlannedSaleVisualization>();
        }
    }

    /// <summary>
    /// Unlike the other summaries, this one passes no ShowType, only the optional currency.
    /// </summary>
    public async Task<List<JobExpenseSummaryHoursAndCost>> Get(ExpenditureSummaryHoursAndCostRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpenseSummaryHoursAndCost", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            CurrencyId = currency
        }))
        {
            return await cmd.ConvertToListAsync<JobExpenseSummaryHoursAndCost>();
        }
    }

    /// <summary>
    /// Same access check and optional currency as the summaries above, but the currency is found by
    /// a different route.
    /// </summary>
    public async Task<List<JobExpensePhaseVisualization>> Get(ExpenditureSummaryExpenditurePhaseRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Set currency id of company
        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            // The currency comes from two lookups by primary key, job then company, instead of the
            // join used above. Both give the company's CurrencyID when both rows exist.
            Job job = await Db.SingleByIdAsync<Job>(request.JobId);
            Shared.ServiceModel.DTO.Core.Company comp = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.Company>(job.CompanyId);
            currency = comp.CurrencyID;
        }
        
        using (IDbCommand cmd = Db.SqlProc("GetJobExpensePhaseView", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            CurrencyId = currency,
        }))
        {
            return await cmd.ConvertToListAsync<JobExpensePhaseVisualization>();
        }
    }

    #endregion


    #region DOMAIN: Purchases


    /// <summary>
    /// This is the only purchase report that forwards ShowSettled to its procedure, together with
    /// the period.
    /// </summary>
    public async Task<List<ExpendituresPurchasesAll>> Get(ExpendituresPurchasesAllRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpExternalPurchase01All", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To,
            ShowSettled = request.ShowSettled
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresPurchasesAll>();
        }
    }

    /// <summary>
    /// Same shape as the material activity sum, against the external-purchase procedure.
    /// </summary>
    public async Task<List<ExpendituresPurchasesActivitySumVisualization>> Get(ExpendituresPurchasesActivitySumVisualizationRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpExternalPurchase03ActivitySum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresPurchasesActivitySumVisualization>();
        }
    }

    /// <summary>
    /// Period-filtered like the other purchase reports; the rows are mapped onto the creditor-sum
    /// type.
    /// </summary>
    public async Task<List<ExpendituresPurchasesCreditorSum>> Get(ExpendituresPurchasesCreditorSumRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpExternalPurchase02CreditorSum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresPurchasesCreditorSum>();
        }
    }

    /// <summary>
    /// The month sum takes the same user, job and period parameters as the other purchase reports.
    /// </summary>
    public async Task<List<ExpendituresPurchasesMonthSum>> Get(ExpendituresPurchasesMonthSumRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        using (IDbCommand? cmd = Db.SqlProc("GetJobExpExternalPurchase04MonthSum", new
        {
            UserId = UserSession.UserId,
            JobId = request.JobId,
            From = request.From,
            To = request.To
        }))
        {
            return await cmd.ConvertToListAsync<ExpendituresPurchasesMonthSum>();
        }
    }
    #endregion

    #region Task sums (written: the left-out JobExpenditureService.7 holds another version of these three, a tree of
    // activity headers over a JobActivity table and members 008's visualizations lack)

    /// <summary>
    /// The job's materials summed per task and currency: each material line (JobMatExp) of the job registered in the
    /// period (MatDate, both ends optional) with its amounts per currency (JobMatExpCurrency), cost and sale summed.
    /// </summary>
    public async Task<List<ExpendituresMaterialsTaskVisualization>> Get(ExpendituresMaterialsTaskSumVisualizationRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // The inner join drops material lines that have no currency row. Both bounds are
        // inclusive, and a null @From or @To switches that bound off. For example, From null and
        // To D keeps every line with MatDate up to and including D. Grouping by job, task and
        // currency means a task with amounts in two currencies yields two rows.
        return await Db.SqlListAsync<ExpendituresMaterialsTaskVisualization>(
            "SELECT m.JobID AS JobId, m.TaskId, c.CurrencyId, SUM(c.Cost) AS CostTotal, SUM(c.Sale) AS SaleTotal " +
            "FROM JobMatExp m JOIN JobMatExpCurrency c ON c.Id = m.ID " +
            "WHERE m.JobID = @JobId AND (@From IS NULL OR m.MatDate >= @From) AND (@To IS NULL OR m.MatDate <= @To) " +
            "GROUP BY m.JobID, m.TaskId, c.CurrencyId",
            new { request.JobId, request.From, request.To });
    }

    /// <summary>
    /// The job's purchases summed per task and currency: each vendor invoice line (VendInvDtl) of the job whose invoice
    /// (VendInv, by company and voucher number) is dated in the period (InvoiceDate, both ends optional), with its
    /// amounts per currency (VendInvDtlCurrency): net and sale summed, gross profit = sale - net.
    /// </summary>
    public async Task<List<ExpendituresPurchasesTaskSumVisualization>> Get(ExpendituresPurchasesTaskSumVisualizationRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // ISNULL applies only inside the profit sum. A line with sale 100 and net null adds 100 to
        // AmountGrossProfit, while SUM(c.AmtNet) skips the null, and a group whose net values are
        // all null gets a null AmountNet. The invoice join on company and voucher number supplies
        // the date, so lines without a matching invoice are left out.
        return await Db.SqlListAsync<ExpendituresPurchasesTaskSumVisualization>(
            "SELECT d.JobId, d.TaskId, c.CurrencyId, SUM(c.AmtNet) AS AmountNet, SUM(c.AmtSale) AS AmountSale, " +
            "SUM(ISNULL(c.AmtSale, 0) - ISNULL(c.AmtNet, 0)) AS AmountGrossProfit " +
            "FROM VendInvDtl d JOIN VendInvDtlCurrency c ON c.RecId = d.RecId " +
            "JOIN VendInv i ON i.CompId = d.CompId AND i.VouchNo = d.VouchNo " +
            "WHERE d.JobId = @JobId AND (@From IS NULL OR i.InvoiceDate >= @From) AND (@To IS NULL OR i.InvoiceDate <= @To) " +
            "GROUP BY d.JobId, d.TaskId, c.CurrencyId",
            new { request.JobId, request.From, request.To });
    }

    /// <summary>
    /// The job's expenditure summary per task and currency: the rows of JobExpendituresTaskSummaryCurrency (the view the
    /// visualization is mapped on) for the job; with ShowInCompanyCurrency only the company currency's rows, as the simple
    /// summary above asks its procedure for that currency.
    /// </summary>
    public async Task<List<JobExpendituresTaskSummaryCurrencyVisualization>> Get(ExpenditureSummarySimpleTaskVisualizationRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // The query starts with only the job filter; the currency filter is added below when asked
        // for.
        var q = Db.From<JobExpendituresTaskSummaryCurrencyVisualization>().Where(x => x.JobId == request.JobId);
        // On this request the flag is a plain bool, so it is tested directly instead of being
        // compared with true.
        if (request.ShowInCompanyCurrency)
        {
            // Same join and SingleOrDefault as the summaries above. If no company row is found,
            // the currency is 0.
            var currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
            // A second Where on the OrmLite expression is joined with AND, so rows must match both
            // the job and the currency. With currency 0, only rows whose CurrencyId is 0 come
            // back.
            q.Where(x => x.CurrencyId == currency);
        }

        // Without the flag, every currency row of the job is returned.
        return await Db.SelectAsync(q);
    }

    #endregion
}
