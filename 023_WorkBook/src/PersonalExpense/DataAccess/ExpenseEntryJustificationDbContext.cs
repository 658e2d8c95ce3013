/*
 * Stores and reads each expense entry's justification as a JSON string keyed by ExpenseEntryId. It
 * also looks up justification templates and their active detail rows, and finds a template id
 * through a company-specific activity row or the activity itself. It also reads a job's company
 * id. Insert adds a row, while Update changes only rows that already exist for the entry, so
 * ExpenseEntryJustificationExists can tell which of the two applies.
 */
using System.Text.Json;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.PersonalExpense.DataAccess;

public class ExpenseEntryJustificationDbContext : IExpenseEntryJustificationDbContext
{
    private readonly IDbConnector _dbConnector;

    public ExpenseEntryJustificationDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<ExpenseEntryJustificationDTO> GetExpenseEntryJustification(int expenseEntryId)
    {
        var q = _dbConnector.Db.From<ExpenseEntryJustification>()
            .Where(x => x.ExpenseEntryId == expenseEntryId);

        var expenseEntryJustification = await _dbConnector.Db.SingleAsync<ExpenseEntryJustification>(q);

        // A missing row and an empty Justification column both yield null instead of a
        // deserialization error.
        if (String.IsNullOrEmpty(expenseEntryJustification?.Justification))
        {
            return null;
        }

        // The stored JSON is the whole DTO, ExpenseEntryId included, as written by the insert and
        // update methods.
        return JsonSerializer.Deserialize<ExpenseEntryJustificationDTO>(expenseEntryJustification.Justification);
    }

    public async Task<IReadOnlyList<ExpenseEntryJustificationTemplateDetail>> GetActiveExpenseEntryJustificationTemplateDetails(int templateId)
    {
        var q = _dbConnector.Db.From<ExpenseEntryJustificationTemplateDetail>()
            .Where(x => x.TemplateId == templateId && x.Active);

        return await _dbConnector.Db.SelectAsync<ExpenseEntryJustificationTemplateDetail>(q);
    }

    public async Task<string> GetExpenseEntryJustificationTemplateInstructions(int templateId)
    {
        var q = _dbConnector.Db.From<ExpenseEntryJustificationTemplate>()
            .Where(x => x.Id == templateId)
            .Select(x => x.Instructions);

        // Returns only the Instructions column of the template with this id.
        return await _dbConnector.Db.ScalarAsync<string>(q);
    }

    public async Task<int?> GetTemplateIdFromCompanyActivity(int activityId, int companyId)
    {
        var q = _dbConnector.Db.From<CompanyActivity>()
            .Where(x => x.ActivityId == activityId && x.CompanyId == companyId)
            .Select(x => x.ExpenseJustificationTemplateId);

        // Template set on the activity for one company; a null result covers both a missing row
        // and an empty column.
        return await _dbConnector.Db.ScalarAsync<int?>(q);
    }

    public async Task<int?> GetTemplateIdFromActivity(int activityId)
    {
        var q = _dbConnector.Db.From<Activity>()
            .Where(x => x.Id == activityId)
            .Select(x => x.ExpenseJustificationTemplateId);

        // Template set on the activity itself, for callers that need a value when the company row
        // gives none.
        return await _dbConnector.Db.ScalarAsync<int?>(q);
    }

    public async Task<bool> ExpenseEntryJustificationExists(int expenseEntryId)
    {
        var q = _dbConnector.Db.From<ExpenseEntryJustification>()
            .Where(x => x.ExpenseEntryId == expenseEntryId);
        return await ServiceStackHacks.ExistsAsync(_dbConnector.Db, q);
    }

    public async Task InsertExpenseEntryJustification(ExpenseEntryJustificationDTO justificationDTO)
    {
        // The DTO is serialized whole and kept in a single text column.
        var justification = JsonSerializer.Serialize(justificationDTO);

        var expenseEntryJustification = new ExpenseEntryJustification()
        {
            ExpenseEntryId = justificationDTO.ExpenseEntryId,
            Justification = justification
        };

        await _dbConnector.Db.InsertAsync(expenseEntryJustification);
    }

    public async Task UpdateExpenseEntryJustification(ExpenseEntryJustificationDTO justificationDTO)
    {
        var justificationJson = JsonSerializer.Serialize(justificationDTO);

        // Writes only the Justification column, for every row whose ExpenseEntryId matches the
        // DTO.
        await _dbConnector.Db.UpdateOnlyAsync(() => new ExpenseEntryJustification()
        {
            Justification = justificationJson
        }, where: x => x.ExpenseEntryId == justificationDTO.ExpenseEntryId);
    }

    public async Task DeleteExpenseEntryJustification(int expenseEntryId)
    {
        SqlExpression<ExpenseEntryJustification> q = _dbConnector.Db.From<ExpenseEntryJustification>();
        // Removes all justification rows for the entry, not just one.
        q.Where(x => x.ExpenseEntryId == expenseEntryId);
        await _dbConnector.Db.DeleteAsync(q);
    }

    public async Task<int> GetJobCompanyId(int jobId)
    {
        var q = _dbConnector.Db.From<Job>()
            .Where(x => x.JobID == jobId)
            .Select(x => x.CompanyId);

        // Reads CompanyId from the Job row whose JobID matches.
        return await _dbConnector.Db.ScalarAsync<int>(q);
    }
}
