/*
 * Answers four read-only finance lookups for one company, each starting with a finance access
 * check on the request's company. The suggestions lookup runs a stored procedure with the session
 * user, company, end date and show-value flag. The others build OrmLite queries over vouchers,
 * material expenses joined to jobs, and invoices joined to jobs, filtered by company and an
 * inclusive cutoff date. Those three lists pass through stripJobAndCustomerNames before they are
 * returned.
 */
using System.Data;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using ServiceStack.OrmLite;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting;

public partial class ProjectPostingsSuggestionsService : WorkBookService
{
    public async Task<List<ProjectPostingsSuggestionsVisualization>> Get(ProjectPostingsSuggestionsVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        using IDbCommand spCommand = Db.SqlProc("FinProjectPostingSuggestion", new
        {
            UserId = UserSession.UserId,
            request.CompanyId,
            EndDate = request.EndDate,
            ShowValue = request.ShowValue ?? null
        });

        // Result columns of the procedure are mapped onto the visualization properties by matching
        // names.
        return await spCommand.ConvertToListAsync<ProjectPostingsSuggestionsVisualization>();
    }

    public async Task<List<VouchersAllVisualization>> Get(ProjectPostingsSuggestionVouchersVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        // All three conditions must hold, and ordering by Id keeps the output order stable between
        // calls.
        SqlExpression<VouchersAllVisualization> q = Db.From<VouchersAllVisualization>()
            .Where(x =>
                x.PostDate <= request.EndDate
                && x.FileNumber == request.FileNumber
                && x.CompanyId == request.CompanyId)
            .OrderBy(x => x.Id);

        List<VouchersAllVisualization>  results = await Db.SelectAsync(q);

        await stripJobAndCustomerNames(results);

        return results;
    }

    public async Task<List<MaterialEditDateVisualization>> Get(MaterialsEditDateVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        // The company filter applies to the joined job's CompanyId, not to the expense. Under this
        // inner join, expenses without a matching job are dropped.
        SqlExpression<MaterialExpenseDTO> q = Db.From<MaterialExpenseDTO>()
        .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job>((me, j) => me.JobId == j.Id)
        .Where<WorkBook.Shared.ServiceModel.DTO.Job.Job, MaterialExpenseDTO>((y, x) => x.PostDate <= request.Date && x.JournalNumber == request.JournalNumber && y.CompanyId == request.CompanyId);

        // The select is projected into a different type than the query source, with columns
        // matched to properties by name.
        List<MaterialEditDateVisualization> materialEditDateVisualizations = await Db.SelectAsync<MaterialEditDateVisualization>(q);

        await stripJobAndCustomerNames(materialEditDateVisualizations);

        return materialEditDateVisualizations;
    }

    /// <summary>
    /// Callers must hold the role named by this attribute as well as pass the finance access check
    /// below.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<SalesInvoicesEditDateVisualization>> Get(SalesEditDateVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var q = Db.From<Invoice>();
        q.Join<Job.Job>((i, j) => i.JobId == j.Id);
        // This becomes IS NOT NULL, so invoices without a number are excluded.
        q.Where<Invoice>(x => x.Number != null);
        q.Where<Invoice>(x => x.JournalNumber == request.JournalNumber);
        q.Where<Invoice>(x => x.PostDate <= request.Date);
        q.Where<Job.Job>(x => x.CompanyId == request.CompanyId);

        var data = await Db.SelectAsync<SalesInvoicesEditDateVisualization>(q);

        // Need to adjust the data for general invoices differently from invoices belonging to a job
        var messageEliminatePartInvoicesGeneral = GetMessage(MessageEnum.EliminatePartInvoicesGeneral);
        foreach (var fp in data)
        {
            // Only general invoices flagged for elimination get the message; a general invoice
            // with the flag false keeps the Message the query returned.
            if (fp.InvoiceTypeId == (int)InvoiceType.General && fp.EliminatePartInvoice)
            {
                fp.Message = messageEliminatePartInvoicesGeneral;
            }
        }

        await stripJobAndCustomerNames<SalesInvoicesEditDateVisualization>(data);

        return data;
    }
}
