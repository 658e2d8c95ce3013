using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    /// <summary>
    /// Written for Get(ExpenseEntriesVisualizationRequest) (moved into the built .3 from the left-out .15): the members it
    /// calls, which no part declares.
    /// </summary>
    public partial class ExpenseEntryService : WorkBookService
    {
        /// <summary>
        /// The ids of the requested entries (the request's resources, status and import) that have a comment: an expense
        /// entry conversation (ConversationReferenceTypeEnum.ExpenseEntry, the entry as its reference) with a last comment.
        /// </summary>
        private async Task<HashSet<int>> GetWhichEntriesHaveComments(ExpenseEntriesVisualizationRequest request)
        {
            var q = Db.From<ConversationDTO>()
                .Join<ConversationDTO, ExpenseEntry>((c, e) => c.ReferenceId == e.Id)
                .Where(c => c.ReferenceType == (int)ConversationReferenceTypeEnum.ExpenseEntry && c.LastCommentId != null);

            if (request.ResourceIds != null && request.ResourceIds.Count > 0)
            {
                q.WBIn((ExpenseEntry e) => e.ResourceId, request.ResourceIds.ToList());
            }
            if (request.StatusId != null)
            {
                q.Where<ExpenseEntry>(e => e.ApprovalStatus == request.StatusId);
            }
            if (request.ImportId != null)
            {
                q.Where<ExpenseEntry>(e => e.ImportId == request.ImportId);
            }

            q.Select(c => c.ReferenceId);

            return (await Db.ColumnAsync<int>(q)).ToHashSet();
        }

        /// <summary>
        /// The entries the user can see, joined as the single entry visualization joins them (job, project, creditor
        /// mapping, company type settings) and filtered as Get(ExpenseEntriesRequest) filters (resources, status, import),
        /// with the entries that have comments.
        /// </summary>
        private async Task<ExpenseEntriesVisualizationQuery> GetExpenseEntriesVisualizationExpressionFromRequest(ExpenseEntriesVisualizationRequest request, HashSet<int> hasComments)
        {
            SqlExpression<ExpenseEntry> sqlExp = await GetExpenseEntryExpression().ConfigureAwait(false);

            sqlExp.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Job>((x, y) => x.JobId == y.JobID);
            sqlExp.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            sqlExp.LeftJoin<EmployeeCreditorMappingVisualization>((expenseEntry, employeeCreditor) => expenseEntry.CreditorId == employeeCreditor.AccountId && expenseEntry.ResourceId == employeeCreditor.EmployeeId);
            sqlExp.LeftJoin<ExpenseEntryTypeCompany>((expenseEntry, expenseEntryTypeCompany) => expenseEntry.ExpenseEntryTypeId == expenseEntryTypeCompany.ExpenseEntryTypeId && expenseEntry.CompanyId == expenseEntryTypeCompany.CompanyId);

            if (request.ResourceIds != null && request.ResourceIds.Count > 0)
            {
                sqlExp.WBIn(x => x.ResourceId, request.ResourceIds.ToList());
            }
            if (request.StatusId != null)
            {
                sqlExp.Where(x => x.ApprovalStatus == request.StatusId);
            }
            if (request.ImportId != null)
            {
                sqlExp.Where(x => x.ImportId == request.ImportId);
            }

            return new ExpenseEntriesVisualizationQuery(sqlExp, hasComments);
        }
    }

    /// <summary>
    /// The expense entries visualization query: the entries' expression and the ids of the entries that have comments.
    /// </summary>
    public sealed class ExpenseEntriesVisualizationQuery
    {
        public ExpenseEntriesVisualizationQuery(SqlExpression<ExpenseEntry> expression, HashSet<int> entriesWithComments)
        {
            Expression = expression;
            EntriesWithComments = entriesWithComments;
        }

        public SqlExpression<ExpenseEntry> Expression { get; }

        public HashSet<int> EntriesWithComments { get; }
    }

    /// <summary>
    /// The hydrated select of the expense entries visualization.
    /// </summary>
    public static class ExpenseEntriesVisualizationQueryExtensions
    {
        /// <summary>
        /// Selects the entries as <see cref="ExpenseEntryVisualization"/> rows and marks those that have comments.
        /// </summary>
        public static async Task<List<ExpenseEntryVisualization>> SelectHydratedAsync(this IDbConnection db, ExpenseEntriesVisualizationQuery query)
        {
            var entries = await db.SelectAsync<ExpenseEntryVisualization>(query.Expression);

            foreach (var entry in entries)
            {
                entry.HasComments = query.EntriesWithComments.Contains(entry.Id);
            }

            return entries;
        }
    }
}
