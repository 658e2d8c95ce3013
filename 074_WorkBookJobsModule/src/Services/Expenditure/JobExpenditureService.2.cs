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
public class JobExpenditureService : WorkBookService
{
    #region DOMAIN: Materials

    public async Task<List<ExpendituresMaterialsDateSum>> Get(ExpendituresMaterialsDateSumRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // The procedure filters by the calling user as well as the job and the optional date
        // range.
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

    public async Task<List<ExpendituresMaterialsTaskVisualization>> Get(ExpendituresMaterialsTaskSumVisualizationRequest request)
    {
        // Requested visualization
        ExpendituresMaterialsTaskSumVisualizationRequest requestBackup = request;

        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Results that will be returned
        List<ExpendituresMaterialsTaskVisualization> headers = new List<ExpendituresMaterialsTaskVisualization>();

        // From job activities that have materials connected and job not deleted, not time reported etc
        List<JobActivity> activities = await Db.SelectAsync<JobActivity>(x => x.JobId == request.JobId && x.TypeId == 4 && x.PhaseId != 5 && x.InvoiceId == null && x.DeletedDate == null);
        // TypeId 4 picks the activities this method treats as having materials; PhaseId 5, an
        // invoiced activity or a deleted one is left out. An empty result ends the request with
        // status 412.
        if (activities.Count == 0)
        {
            throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
        }

        // Connect to related materials
        foreach (JobActivity activity in activities)
        {
            // The same job-wide query runs once per activity with identical arguments, so every
            // iteration gets the same list; only rows whose ActivityId matches the current
            // activity are attached below.
            List<ExpendituresMaterialsVisualization> visualizations = await Get(new ExpendituresMaterialsActivitySumVisualizationRequest { JobId = request.JobId, From = request.From, To = request.To });

            if (visualizations.Count > 0)
            {
                // Header containing summarized values
                ExpendituresMaterialsTaskVisualization header = new ExpendituresMaterialsTaskVisualization();
                header.Breadcrump = $"{request.JobName} / {activity.Name}";
                header.Organization = $"{requestBackup.CompanyName}";
                header.From = requestBackup.From?.ToShortDateString();
                header.To = requestBackup.To?.ToShortDateString();
                // The header is seeded from the first returned row, which may belong to another
                // activity, and matching rows are then added on top, so Sum and Count start from
                // that row's values rather than zero.
                header.Sum = visualizations[0].Sum;
                header.Count = visualizations[0].Count;
                header.ActivityId = visualizations[0].ActivityId;
                header.Activity = visualizations[0].Activity;
                // Activity headers hang under the total header, which is given Id 2 further down;
                // keep the two values in step.
                header.ParentId = 2;

                // Declare visualizations to belong to a certain activity
                foreach (ExpendituresMaterialsVisualization visualization in visualizations)
                {
                    if (visualization.ActivityId == activity.Id)
                    {
                        // Set relations for treeview
                        visualization.ParentId = header.Id;
                        visualization.Icon = "file-invoice";
                        visualization.Breadcrump = $"{request.JobName} / {activity.Name} / {visualization.Name}";
                        visualization.Organization = $"{visualization.Creditor}";

                        // Add to visualized header and activity counters and sums
                        header.Sum = header.Sum + visualization.Sum;
                        header.Count = header.Count + 1;
                    };
                }

                headers.Add(header);
            }
        };

        // Function will not continue if no activites has materials supplied.
        if(headers.Count == 0)
        {
            // Reached when every activity got an empty list back, so the caller sees the same 412
            // whether there are no activities or no matching rows.
            throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
        }

        // Sum visualized activies and materials into a total sum header
        ExpendituresMaterialsTaskVisualization totalHeader = new ExpendituresMaterialsTaskVisualization();
        totalHeader.Breadcrump = $"{request.JobName}";
        totalHeader.Organization = $"{requestBackup.CompanyName}";
        totalHeader.From = requestBackup.From?.ToShortDateString();
        totalHeader.To = requestBackup.To?.ToShortDateString();
        totalHeader.Sum = 0;
        totalHeader.Count = 0;
        totalHeader.ParentId = 0;
        // Id 2 is the node that every activity header points to through ParentId 2, and ParentId 0
        // makes this the root of the tree.
        totalHeader.Id = 2;
        totalHeader.ActivityId = 0;

        foreach (ExpendituresMaterialsTaskVisualization header in headers)
        {
            totalHeader.Sum = totalHeader.Sum + header.Sum;
            // Count here is the number of activity headers, not the number of material rows; the
            // per-activity counts are not added.
            totalHeader.Count = totalHeader.Count + 1;
        }

        // The total goes first so the tree root comes before its children in the returned list.
        headers.Insert(0, totalHeader);

        return headers;
    }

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

    public async Task<List<ExpenditureSummarySimple>> Get(ExpenditureSummarySimpleRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Set currency id of company
        int? currency = null;
        // currency stays null unless company currency is asked for, and the procedure receives
        // null as CurrencyId.
        if (request.ShowInCompanyCurrency == true)
        {
            // The job is joined to its company to read the company's currency; with no matching
            // job the list is empty and SingleOrDefault gives 0, which is then sent as the
            // currency id.
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }
        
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

    public async Task<List<JobExpendituresTaskSummaryCurrencyVisualization>> Get(ExpenditureSummarySimpleTaskVisualizationRequest request)
    {
        // Requested visualization
        ExpenditureSummarySimpleTaskVisualizationRequest requestBackup = request;

        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Results that will be returned
        List<JobExpendituresTaskSummaryCurrencyVisualization> headers = new List<JobExpendituresTaskSummaryCurrencyVisualization>();

        // From job activities that have materials connected and job not deleted, not time reported etc
        List<JobActivity> activities = await Db.SelectAsync<JobActivity>(x => x.JobId == request.JobId && x.PhaseId != 5 && x.InvoiceId == null && x.DeletedDate == null);
        if (activities.Count == 0)
        {
            throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
        }

        // Connect to related materials
        foreach (JobActivity activity in activities)
        {
            // The summary is fetched per activity with the same arguments each time; the currency
            // lookup and procedure call therefore repeat once for each activity.
            List<ExpenditureSummarySimple> visualizations = await Get(new ExpenditureSummarySimpleRequest { JobId = request.JobId, ShowInCompanyCurrency = request.ShowInCompanyCurrency, ShowType = request.ShowType });

            // Only activites that has visualizations that match will be visualized
            if (visualizations.Count > 0)
            {
                // Header containing summarized values
                JobExpendituresTaskSummaryCurrencyVisualization header = new JobExpendituresTaskSummaryCurrencyVisualization();
                header.Breadcrump = $"{request.JobName} / {activity.Name}";
                header.Organization = $"{requestBackup.CompanyName}";
                header.From = requestBackup.From?.ToShortDateString();
                header.To = requestBackup.To?.ToShortDateString();
                // Type, Currency, flags, Effort, Value and ProductCosts are seeded from the first
                // row, which may be outside this activity or in the other currency, before
                // matching rows are added.
                header.Type = $"{visualizations[0].Type}";
                header.Currency = $"{visualizations[0].Currency}";
                header.ActivityId = visualizations[0].ActivityId;
                header.IsCompanyCurrency = visualizations[0].IsCompanyCurrency;
                header.IsPayrollRow = visualizations[0].IsPayrollRow;
                header.Effort = visualizations[0].Effort;
                header.Value = visualizations[0].Value;
                header.IsPurchaseRow = visualizations[0].IsPurchaseRow;
                header.ProductCosts = visualizations[0].ProductCosts;
                header.ParentId = 2;

                // Add to activity counters and sums
                foreach (ExpenditureSummarySimple visualization in visualizations)
                {
                    if (visualization.ActivityId == activity.Id)
                    {
                        // If added summary, contine to next
                        if ((visualization.IsCompanyCurrency == false && request.ShowInCompanyCurrency == true) || (visualization.IsCompanyCurrency == true && request.ShowInCompanyCurrency == false))
                        {
                            continue;
                        }

                        // Set relations for treeview
                        visualization.ParentId = header.Id;
                        visualization.Icon = "file-invoice";
                        visualization.Breadcrump = $"{request.JobName} / {activity.Name} / {visualization.Type}";
                        visualization.Organization = $"{visualization.Type}";
                        // Payroll rows show their hours and purchase rows show a quantity of one;
                        // when both flags are set, the purchase label wins because it is set last.
                        if (visualization.IsPayrollRow == true)
                        {
                            visualization.Organization = $"{visualization.Type} ({visualization.Effort} tim)";
                        }
                        if(visualization.IsPurchaseRow == true)
                        {
                            visualization.Organization = $"{visualization.Type} (1 st)";
                        }

                        // Add to visualized activity counters and sum
                        if (visualization.IsPayrollRow == true)
                        {
                            header.Effort = header.Effort + visualization.Effort;
                        }
                        if (visualization.IsPurchaseRow == true)
                        {
                            header.ProductCosts = header.ProductCosts + visualization.ProductCosts;
                        }
                        header.Value = header.Value + visualization.Value;
                        // Effort and ProductCosts are cleared on the child once added to the
                        // header, so those figures appear only on the activity header.
                        visualization.Effort = null;
                        visualization.ProductCosts = null;
                    }
                }

                headers.Add(header);
            }
        }

       

        // Function will not continue if no activites has materials supplied.
        if (headers.Count == 0)
        {
            throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
        }
        
        JobExpendituresTaskSummaryCurrencyVisualization totalHeader = new JobExpendituresTaskSummaryCurrencyVisualization();
        totalHeader.Breadcrump = $"{request.JobName}";
        totalHeader.Organization = $"{requestBackup.CompanyName}";
        totalHeader.From = requestBackup.From?.ToShortDateString();
        totalHeader.To = requestBackup.To?.ToShortDateString();
        totalHeader.Type = $"Any";
        totalHeader.Currency = $"Any";
        // The total takes its currency flag from the first activity header, which copies it from
        // the first row of that activity's list.
        totalHeader.IsCompanyCurrency = headers[0].IsCompanyCurrency;
        totalHeader.Effort = 0;
        totalHeader.Value = 0;
        totalHeader.ProductCosts = 0;
        totalHeader.ParentId = 0;
        totalHeader.Id = 2;
        totalHeader.ActivityId = 0;

        foreach (JobExpendituresTaskSummaryCurrencyVisualization header in headers)
        {
            totalHeader.Value = totalHeader.Value + header.Value;
            // Effort and ProductCosts are only rolled up from headers whose seed row was a payroll
            // or purchase row; Value is always added.
            if(header.IsPayrollRow == true)
            {
                totalHeader.Effort = totalHeader.Effort + header.Effort;
            }
            if (header.IsPurchaseRow == true)
            {
                totalHeader.ProductCosts = totalHeader.ProductCosts + header.ProductCosts;
            }
        }

        headers.Insert(0, totalHeader);

      

        return headers;
    }

    public async Task<List<ExpenditureSummaryAdvanced>> Get(ExpenditureSummaryAdvancedRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Same company currency lookup as the simple summary; a missing job yields 0 rather than
        // null.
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

    public async Task<List<JobExpenseSummaryHoursAndCost>> Get(ExpenditureSummaryHoursAndCostRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            currency = (await Db.ColumnAsync<int>(Db.From<Job>().Join<Job, Shared.ServiceModel.DTO.Core.Company>((job, company) => job.CompanyId == company.Id).Where(x => x.Id == request.JobId).Select<Shared.ServiceModel.DTO.Core.Company>(x => x.CurrencyID))).SingleOrDefault();
        }

        // This procedure takes no ShowType, unlike the other summary procedures.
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

    public async Task<List<JobExpensePhaseVisualization>> Get(ExpenditureSummaryExpenditurePhaseRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Set currency id of company
        int? currency = null;
        if (request.ShowInCompanyCurrency == true)
        {
            // A missing job or company makes SingleByIdAsync return null, and the next line then
            // throws a NullReferenceException instead of a RestException.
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


    public async Task<List<ExpendituresPurchasesAll>> Get(ExpendituresPurchasesAllRequest request)
    {
        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // ShowSettled is passed only to this purchase procedure; the other purchase queries have
        // no such filter.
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

    public async Task<List<ExpendituresPurchasesTaskSumVisualization>> Get(ExpendituresPurchasesTaskSumVisualizationRequest request)
    {
        // Requested visualization
        ExpendituresPurchasesTaskSumVisualizationRequest requestBackup = request;

        // Validate access to job
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // Results that will be returned
        List<ExpendituresPurchasesTaskSumVisualization> headers = new List<ExpendituresPurchasesTaskSumVisualization>();

        // From job activities that have purchases connected and job not deleted, not time reported etc
        List<JobActivity> activities = await Db.SelectAsync<JobActivity>(x => x.JobId == request.JobId && x.TypeId == 5 && x.PhaseId != 5 && x.InvoiceId == null && x.DeletedDate == null);
        // This check runs even when grouping by creditor, which itself does not use the
        // activities, so a job without purchase activities is rejected in every order.
        if (activities.Count == 0)
        {
            throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
        }

        // Order 0 groups purchases by activity, Order 1 groups them by creditor, and any other
        // value throws unless the purchase list is empty, in which case it falls through to the
        // 412 below.
        if(request.Order == 0)
        {
            // Connect to related purchases
            foreach (JobActivity activity in activities)
            {
                // Order is not passed here, unlike the creditor branch, and the same job-wide list
                // is fetched again for every activity.
                List<ExpendituresPurchasesActivitySumVisualization> visualizations = await Get(new ExpendituresPurchasesActivitySumVisualizationRequest { JobId = request.JobId, From = request.From, To = request.To });

                if (visualizations.Count > 0)
                {
                    // Header containing summarized values
                    ExpendituresPurchasesTaskSumVisualization header = new ExpendituresPurchasesTaskSumVisualization();
                    header.Breadcrump = $"{request.JobName} / {activity.Name}";
                    header.Organization = $"{requestBackup.CompanyName}";
                    header.From = requestBackup.From?.ToShortDateString();
                    header.To = requestBackup.To?.ToShortDateString();
                    header.Sum = visualizations[0].Sum;
                    header.Count = visualizations[0].Count;
                    header.ActivityId = visualizations[0].ActivityId;
                    header.Activity = visualizations[0].Activity;
                    header.ParentId = 2;

                    // Declare visualizations to belong to a certain activity
                    foreach (ExpendituresPurchasesActivitySumVisualization visualization in visualizations)
                    {
                        if (visualization.ActivityId == activity.Id)
                        {
                            // Set relations for treeview
                            visualization.ParentId = header.Id;
                            visualization.Icon = "file-invoice";
                            visualization.Breadcrump = $"{request.JobName} / {activity.Name} / {visualization.Name}";
                            visualization.Organization = $"{visualization.Creditor}";

                            // Add to visualized header and activity counters and sums
                            header.Sum = header.Sum + visualization.Sum;
                            header.Count = header.Count + 1;
                        };
                    }
                    headers.Add(header);
                }
            };
        }
        else
        {
            // The procedure receives only JobId, From and To, so Order affects grouping here but
            // not the query.
            List<ExpendituresPurchasesActivitySumVisualization> allPurchases = await Get(new ExpendituresPurchasesActivitySumVisualizationRequest { JobId = request.JobId, From = request.From, To = request.To, Order = request.Order });

            if (allPurchases.Count > 0)
            {
                switch (request.Order)
                {
                    case 1:
                        // GroupBy keeps the order of first appearance, so creditor headers follow
                        // the procedure's row order; a null Creditor forms its own group and is
                        // matched by the == test below.
                        List<string> creditors = allPurchases.GroupBy(g => g.Creditor).Select(x => x.Key).ToList();
                        foreach (string creditor in creditors)
                        {
                            // Header containing summarized values
                            ExpendituresPurchasesTaskSumVisualization header = new ExpendituresPurchasesTaskSumVisualization();
                            header.Breadcrump = $"{request.JobName}";
                            header.Organization = creditor;
                            header.From = requestBackup.From?.ToShortDateString();
                            header.To = requestBackup.To?.ToShortDateString();
                            // Creditor headers start at zero, unlike activity headers, so the sum
                            // is purely the matching purchases; for example purchases of 100 and
                            // 250 give Sum 350 and Count 2.
                            header.Sum = 0;
                            header.Count = 0;
                            header.ActivityId = null;
                            header.Activity = null;
                            header.ParentId = 2;

                            // Declare creditor as parent
                            foreach (ExpendituresPurchasesActivitySumVisualization purchase in allPurchases)
                            {
                                if (purchase.Creditor == creditor)
                                {
                                    // Set relations for treeview
                                    purchase.ParentId = header.Id;
                                    purchase.Icon = "file-invoice";
                                    purchase.Breadcrump = $"{request.JobName} / {purchase.Name}";
                                    purchase.Organization = $"{purchase.Creditor}";

                                    // Add to visualized header and activity counters and sums
                                    header.Sum = header.Sum + purchase.Sum;
                                    header.Count = header.Count + 1;
                                }
                            }
                            headers.Add(header);
                        }
                        break;
                    default:
                        // This RestException carries no status code, unlike the 412 messages used
                        // elsewhere in this method.
                        throw new RestException($"Order {request.Order} is unknown.");
                }
            }
        }

        // Function will not continue if no activites has materials supplied.
        if (headers.Count == 0)
        {
            throw new RestException("IDS_HITTAR_EJ_VALT_PROJEKT__OR_PROJEKTFASEN_HAR_RAPPORTERAD_TID_ELLER_FAKTURERATS_ELLER_ARKIVERATS", 412);
        }

        // Sum visualized activies and purchases into a total sum header
        ExpendituresPurchasesTaskSumVisualization totalHeader = new ExpendituresPurchasesTaskSumVisualization();
        totalHeader.Breadcrump = $"{request.JobName}";
        totalHeader.Organization = $"{requestBackup.CompanyName}";
        totalHeader.From = requestBackup.From?.ToShortDateString();
        totalHeader.To = requestBackup.To?.ToShortDateString();
        totalHeader.Sum = 0;
        totalHeader.Count = 0;
        totalHeader.ParentId = 0;
        totalHeader.Id = 2;
        totalHeader.ActivityId = 0;

        foreach (ExpendituresPurchasesTaskSumVisualization header in headers)
        {
            totalHeader.Sum = totalHeader.Sum + header.Sum;
            // The total Count is the number of group headers, activity or creditor, not the number
            // of purchases.
            totalHeader.Count = totalHeader.Count + 1;
        }

        headers.Insert(0, totalHeader);

        return headers;
    }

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
}
