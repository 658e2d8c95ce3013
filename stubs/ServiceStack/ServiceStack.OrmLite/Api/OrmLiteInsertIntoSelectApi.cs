// Stand-in for ServiceStack.OrmLite's InsertIntoSelect (no registry serves ServiceStack): INSERT INTO the table of T the
// rows of a select expression, each select item going into the column of T that it is named after (its alias, else its
// column name).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteInsertIntoSelectApi
    {
        public static async Task<long> InsertIntoSelectAsync<T>(this IDbConnection dbConn, ISqlExpression query, CancellationToken token = default)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = typeof(T).GetModelDefinition();
            var columns = SelectItemNames((query as IUntypedSqlExpression)?.SelectExpression)
                .Select(name => dialect.GetQuotedColumnName(modelDef.GetFieldDefinition(name)?.FieldName ?? name));
            var sql = "INSERT INTO " + dialect.GetQuotedTableName(modelDef) + " (" + string.Join(", ", columns) + ") " + query.ToSelectStatement();
            var ps = query.Params;
            return await OrmLiteCore.Run(dbConn, cmd => OrmLiteCore.NonQuery(OrmLiteCore.Prepare(cmd, sql, ps), true, token), true).ConfigureAwait(false);
        }

        /// <summary>The name of each item of a select list: the alias after AS, else the last (quoted) identifier.</summary>
        private static IEnumerable<string> SelectItemNames(string selectExpression)
        {
            var list = Regex.Replace(selectExpression ?? "", @"^\s*SELECT\s+(DISTINCT\s+)?", "", RegexOptions.IgnoreCase);
            var depth = 0;
            var start = 0;
            for (var i = 0; i <= list.Length; i++)
            {
                if (i < list.Length)
                {
                    if (list[i] == '(') depth++;
                    else if (list[i] == ')') depth--;
                    if (list[i] != ',' || depth != 0) continue;
                }
                var item = list.Substring(start, i - start).Trim();
                start = i + 1;
                var alias = Regex.Match(item, @"\bAS\s+[\[""]?(\w+)[\]""]?\s*$", RegexOptions.IgnoreCase);
                yield return alias.Success ? alias.Groups[1].Value : Regex.Match(item, @"[\[""]?(\w+)[\]""]?\s*$").Groups[1].Value;
            }
        }
    }
}
