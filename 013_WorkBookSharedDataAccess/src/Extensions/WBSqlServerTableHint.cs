/*
 * Adds SQL Server table hints as OrmLite join-format delegates. Each renders the dialect-quoted
 * table name, then a fixed WITH hint list such as (UPDLOCK,HOLDLOCK), then the join expression
 * text passed in as expr.
 */
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
namespace WorkBook.Shared.DataAccess.Extensions
{
    public class WBSqlServerTableHint : SqlServerTableHint
    {
        public WBSqlServerTableHint() { }

        public static readonly JoinFormatDelegate UpdateLock = (dialect, tableDef, expr) =>
            $"{dialect.GetQuotedTableName(tableDef)} WITH (UPDLOCK) {expr}";

        public static readonly JoinFormatDelegate ForceSeek = (dialect, tableDef, expr) =>
            $"{dialect.GetQuotedTableName(tableDef)} WITH (FORCESEEK) {expr}";

        public static readonly JoinFormatDelegate ReadPastAndRowLock = (dialect, tableDef, expr) =>
            $"{dialect.GetQuotedTableName(tableDef)} WITH (READPAST,ROWLOCK) {expr}";

        public static readonly JoinFormatDelegate UpdateLockAndHoldLock = (dialect, tableDef, expr) =>
            $"{dialect.GetQuotedTableName(tableDef)} WITH (UPDLOCK,HOLDLOCK) {expr}";
    }
}
