using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Report.Logic.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Report.Logic.Extensions
{
    /// <summary>
    /// The report services' database (TemplateReportService.WBDb): runs a report's reads on its connection, with the
    /// queries built by a <see cref="ReportQueryFactory"/>. (Declared by no file of the first commit; written from 045's
    /// reports 570 and 572.)
    /// </summary>
    public class ReportDb
    {
        public ReportDb(IDbConnection connection)
        {
            Connection = connection ?? throw new ArgumentNullException(nameof(connection));
        }

        public IDbConnection Connection { get; }

        public Task<T> Execute<T>(Func<IDbConnection, Task<T>> read) => read(Connection);

        public Task<T> Execute<T>(Func<IDbConnection, ReportQueryFactory, Task<T>> read) => read(Connection, new ReportQueryFactory(Connection));

        public Task<List<T>> SelectAsync<T>(Expression<Func<T, bool>> predicate) => Connection.SelectAsync(predicate);

        /// <summary>The first column of the rows of the query that <paramref name="query"/> builds.</summary>
        public Task<List<T>> ScalarColumnAsync<T>(Func<ReportQueryFactory, ISqlExpression> query)
            => Connection.ColumnAsync<T>(query(new ReportQueryFactory(Connection)));

        /// <summary>The sum of the amounts (the Amount column) of the rows of <typeparamref name="T"/> that match; null where none does.</summary>
        public Task<TResult> SumAsync<T, TResult>(Expression<Func<T, bool>> predicate)
        {
            var query = Connection.From<T>().Where(predicate);
            var amount = query.ModelDef.FieldDefinitions.First(x => x.Name == "Amount");
            query.Select("SUM(" + Connection.GetDialectProvider().GetQuotedColumnName(amount.FieldName) + ")");
            return Connection.ScalarAsync<TResult>(query);
        }
    }

    /// <summary>
    /// Builds the queries of a <see cref="ReportDb"/> read on its connection.
    /// </summary>
    public class ReportQueryFactory
    {
        private readonly IDbConnection connection;

        public ReportQueryFactory(IDbConnection connection) => this.connection = connection;

        public SqlExpression<T> CreateQuery<T>() => connection.From<T>();

        public SqlExpression<T> From<T>() => connection.From<T>();
    }

    /// <summary>
    /// A query of finance accounts whose columns are read into a report's row shape (<see cref="ReportQueryExtensions.ResultsIn"/>).
    /// </summary>
    public class ReportResultQuery<TResult>
    {
        internal ReportResultQuery(SqlExpression<Fin_Account> query) => Query = query;

        internal SqlExpression<Fin_Account> Query { get; }

        /// <summary>Orders by the account column that the row shape's member is read from.</summary>
        public ReportResultQuery<TResult> OrderBy(Expression<Func<TResult, object>> member)
        {
            var body = member.Body is UnaryExpression u ? u.Operand : member.Body;
            var name = ((MemberExpression)body).Member.Name;
            var field = Query.ModelDef.FieldDefinitions.First(x => x.Name == name || x.FieldName == name);
            Query.OrderBy(Query.DialectProvider.GetQuotedColumnName(field.FieldName));
            return this;
        }
    }

    /// <summary>
    /// The reads of the finance account tables that reports 570 and 572 make. (Declared by no file of the first commit;
    /// written from their callers.)
    /// </summary>
    public static class ReportQueryExtensions
    {
        /// <summary>
        /// Selects the projected account columns to be read into <typeparamref name="TResult"/>. A projected member that the
        /// row shape lacks is read under its column's name where the row shape has that one (Type, the column AccType,
        /// fills the row's AccType).
        /// </summary>
        public static ReportResultQuery<TResult> ResultsIn<TResult>(this SqlExpression<Fin_Account> query, Expression<Func<Fin_Account, object>> fields)
        {
            query.Select(fields);
            var body = fields.Body is UnaryExpression u ? u.Operand : fields.Body;
            if (body is NewExpression projection && projection.Members != null)
            {
                var resultMembers = typeof(TResult).GetProperties().Select(x => x.Name).ToHashSet();
                for (var i = 0; i < projection.Members.Count; i++)
                {
                    var name = projection.Members[i].Name;
                    if (resultMembers.Contains(name) || projection.Arguments[i] is not MemberExpression column)
                        continue;
                    var field = query.ModelDef.FieldDefinitions.FirstOrDefault(x => x.Name == column.Member.Name);
                    if (field != null && resultMembers.Contains(field.FieldName))
                        query.SelectExpression = query.SelectExpression.Replace(
                            " AS " + query.DialectProvider.GetQuotedName(name), " AS " + query.DialectProvider.GetQuotedName(field.FieldName));
                }
            }
            return new ReportResultQuery<TResult>(query);
        }

        public static Task<List<TResult>> SelectAsync<TResult>(this IDbConnection connection, ReportResultQuery<TResult> query)
            => connection.SelectAsync<TResult, Fin_Account>(query.Query);

        /// <summary>
        /// Leaves out the rows of accounts whose function is to hide their balance (FinanceAccountType.SumOfHiddenBalance).
        /// </summary>
        public static IEnumerable<T> FilterAccountsWithHideFunction<T>(this IEnumerable<T> rows) where T : Report570DTO
            => rows.Where(x => x.AccType != (int)FinanceAccountType.SumOfHiddenBalance);

        /// <summary>
        /// The posting accounts the given accounts stand for: the posting accounts a summation account among them sums
        /// (FinanceAccountSummationVisualization), and the others themselves.
        /// </summary>
        public static async Task<IEnumerable<int>> GetPostingAccountIdsForCompanyAsync(this HashSet<int> accountIds, ReportDb db)
        {
            var summed = await db.Connection.SelectAsync(db.Connection.From<FinanceAccountSummationVisualization>()
                .Where(x => Sql.In(x.SummationAccountId, accountIds)));
            var summations = summed.Select(x => x.SummationAccountId).ToHashSet();
            return accountIds.Where(x => !summations.Contains(x)).Concat(summed.Select(x => x.PostingAccountId)).Distinct().ToList();
        }

        /// <summary>
        /// The descriptions of the company's accounts in the language (FinanceAccountLanguage), by account id.
        /// </summary>
        public static Task<Dictionary<int, string>> GetAccountDescriptionDictionary(this ReportDb db, int language, int companyId)
        {
            var connection = db.Connection;
            return connection.DictionaryAsync<int, string>(connection.From<FinanceAccountLanguage>()
                .Where(x => x.LCID == language
                    && Sql.In(x.AccountId, connection.From<FinanceAccount>().Where(a => a.CompanyId == companyId).Select(a => a.Id)))
                .Select(x => new { x.AccountId, x.AccountDescriptionTranslation }));
        }
    }
}
