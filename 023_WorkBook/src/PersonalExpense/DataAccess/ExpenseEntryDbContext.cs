/*
 * Works out which expense entries the current user may see and builds a query limited to them, and
 * it also loads a slim employee record. GetExpenseEntryExpression collects entry ids from three
 * separate access routes and unions them into one id filter on ExpenseEntry. The routes are
 * company settings or reporting lines, being an active approver, and being subscribed to the
 * entry's comment conversation. GetExpenseEntry runs that filtered expression, so a single entry
 * comes back only if at least one route grants access. When an entry id is passed, every route
 * query is narrowed to that id.
 */
using System.Data;
using System.Data.Common;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Http.Requests; (namespace held by no part)

namespace WorkBook.PersonalExpense.DataAccess;

public class ExpenseEntryDbContext : IExpenseEntryDbContext
{
    private readonly IDbConnector _dbConnector;
    /// <summary>
    /// ReferenceType value that marks a conversation as belonging to an expense entry; ReferenceId
    /// then holds the entry id.
    /// </summary>
    private const int expenseEntryComments = 1001;
    public ExpenseEntryDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    /// <summary>
    /// Loads only Id, Active and DepartmentId; every other Employee property keeps its default
    /// value.
    /// </summary>
    public async Task<Employee> GetExpenseEntryEmployee(int employeeId)
    {
        var q = _dbConnector.Db.From<Employee>()
            .Where(x => x.Id == employeeId)
            .Select(x => new
            {
                x.Id,
                x.Active,
                x.DepartmentId
            });

        return await _dbConnector.Db.SingleAsync<Employee>(q);
    }

    public async Task<ExpenseEntry> GetExpenseEntry(int expenseEntryId, int currentUserId, int? userType = null)
    {
        // Runs the same access checks as list queries, narrowed to one id, so an entry the user
        // cannot reach is not returned.
        var exp = await GetExpenseEntryExpression(currentUserId: currentUserId, expenseEntryId: expenseEntryId,
            userType: userType);

        return await _dbConnector.Db.SingleAsync(exp);
    }

    public async Task<SqlExpression<ExpenseEntry>> GetExpenseEntryExpression(int currentUserId, int? expenseEntryId = null, int? userType = null)
    {
        // The three lookups run one after another on the shared connection, each returning
        // distinct ids.
        var idsWithAccess = await GetExpenseEntryIdsWithAccessBasedOnSettings(currentUserId, expenseEntryId, userType);
        var idsFromApprovers = await GetExpenseEntryIdsWithAccessBasedOnBeingApprover(currentUserId, expenseEntryId);
        var idsFromConversation = await GetExpenseEntryIdsWithAccessBasedOnConversation(currentUserId, expenseEntryId);

        // Union of all routes; for example, settings {5}, approvers {5, 9} and conversations {}
        // give {5, 9}.
        var ids = new HashSet<int>(idsWithAccess);
        ids.UnionWith(idsFromApprovers);
        ids.UnionWith(idsFromConversation);

        return _dbConnector.Db.From<ExpenseEntry>().WBIn(ee => ee.Id, ids);
    }

    private async Task<HashSet<int>> GetExpenseEntryIdsWithAccessBasedOnConversation(int currentUserId, int? expenseEntryId)
    {
        var query = _dbConnector.Db.From<ConversationsResource>()
            .Join<ConversationsResource, ConversationDTO>((cr, c) => cr.ConversationId == c.Id && c.ReferenceType == expenseEntryComments);

        if (expenseEntryId.HasValue)
        {
            // Only live subscriptions count, since rows with an UnsubscribeDate are excluded.
            query.Where<ConversationsResource, ConversationDTO>((cr, c) => cr.ResourceId == currentUserId && cr.UnsubscribeDate == null && c.ReferenceId == expenseEntryId);
        }
        else
        {
            // The null check keeps conversations without a referenced entry out of the int id set.
            query.Where<ConversationsResource, ConversationDTO>((cr, c) => cr.ResourceId == currentUserId && cr.UnsubscribeDate == null && c.ReferenceId != null);
        }

        query.Select<ConversationDTO>(c => c.ReferenceId);

        return await _dbConnector.Db.ColumnDistinctAsync<int>(query);
    }

    private async Task<HashSet<int>> GetExpenseEntryIdsWithAccessBasedOnBeingApprover(int currentUserId, int? expenseEntryId)
    {
        var query = _dbConnector.Db.From<ExpenseEntryApprover>()
            .Join<ExpenseEntryApprover, ExpenseEntry>((eea, ee) => eea.ExpenseEntryId == ee.Id)
            .Where<ExpenseEntryApprover>(eea => eea.ResourceId == currentUserId && eea.Deleted == false);

        if (expenseEntryId.HasValue)
        {
            query.Where<ExpenseEntry>(x => x.Id == expenseEntryId);
        }

        query.Select<ExpenseEntry>(x => x.Id);

        return await _dbConnector.Db.ColumnDistinctAsync<int>(query);
    }

    private async Task<HashSet<int>> GetExpenseEntryIdsWithAccessBasedOnSettings(int currentUserId, int? expenseEntryId, int? userType)
    {
        var query = _dbConnector.Db.From<ExpenseEntry>();

        // ExpenseEntry and Employee both have Id and ResourceId-style columns, so field names are
        // qualified with their table to keep the joined SQL unambiguous.
        query.PrefixFieldWithTableName = true;

        // Inner join to the current user's row for the entry's company, so entries in companies
        // the user is not linked to are excluded, even the user's own.
        query.Join<ExpenseEntry, EmployeeCompany>((ee, ec) => ee.CompanyId == ec.CompanyId && ec.EmployeeId == currentUserId)
            .Join<ExpenseEntry, Employee>((ee, e) => ee.ResourceId == e.Id)
            .Where<ExpenseEntry, EmployeeCompany, Employee>((ee, ec, e) =>
                ec.AllowFinance == true
                || ee.ResourceId == currentUserId
                || e.ManagerResourceId == currentUserId
                || e.TrafficManagerResourceId == currentUserId);

        if (expenseEntryId.HasValue)
        {
            query.Where(x => x.Id == expenseEntryId);
        }

        // A null userType fails the pattern and adds no limit; ReadOnly and higher values may see
        // only their own entries.
        if (userType is >= (int)UsersType.ReadOnly)
        {
            query.Where(ee => ee.ResourceId == currentUserId);
        }

        query.Select(ee => ee.Id);

        return await _dbConnector.Db.ColumnDistinctAsync<int>(query);
    }
}
