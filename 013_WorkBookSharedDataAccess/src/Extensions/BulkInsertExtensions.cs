using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Bulk insert that can switch the table's nonclustered indexes and its constraints off while it writes (061's
    /// currency lookup rebuild does so when it rewrites a large share of the table): written from that caller.
    /// </summary>
    public static class BulkInsertExtensions
    {
        /// <summary>
        /// Inserts <paramref name="objs"/>; with <paramref name="disableIndexesAndConstraints"/> the nonclustered indexes
        /// are disabled and the constraints left unchecked first, and afterwards the indexes are rebuilt and the
        /// constraints checked again (the clustered index stays on: without it the table cannot be written).
        /// </summary>
        public static async Task BulkInsertAsync<T>(this IDbConnection db, IEnumerable<T> objs, bool disableIndexesAndConstraints)
        {
            if (!disableIndexesAndConstraints)
            {
                await db.BulkInsertAsync(objs);
                return;
            }

            var table = db.Table<T>();
            await db.ExecuteSqlAsync(
                "DECLARE @sql nvarchar(max) = N''; " +
                "SELECT @sql += N'ALTER INDEX ' + QUOTENAME(i.name) + N' ON " + table.Replace("'", "''") + " DISABLE; ' " +
                "FROM sys.indexes i WHERE i.object_id = OBJECT_ID(@table) AND i.type_desc = 'NONCLUSTERED' AND i.is_disabled = 0; " +
                "EXEC sp_executesql @sql; " +
                "ALTER TABLE " + table + " NOCHECK CONSTRAINT ALL;",
                new { table });

            await db.BulkInsertAsync(objs);

            await db.ExecuteSqlAsync(
                "ALTER INDEX ALL ON " + table + " REBUILD; " +
                "ALTER TABLE " + table + " WITH CHECK CHECK CONSTRAINT ALL;");
        }
    }
}
