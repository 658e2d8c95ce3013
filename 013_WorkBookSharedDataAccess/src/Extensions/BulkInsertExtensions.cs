using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Bulk insert that can switch the table's nonclustered indexes and its constraints off while it writes (061's
    /// currency lookup rebuild does so when it rewrites a large share of the table), and one with SqlBulkCopy's options
    /// (061's material group data, 031's approver and costing code writes): written from those callers.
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

            await DisableIndexesAndConstraintsAsync<T>(db);
            await db.BulkInsertAsync(objs);
            await EnableIndexesAndConstraintsAsync<T>(db);
        }

        /// <summary>
        /// Inserts <paramref name="objs"/> with SqlBulkCopy and <paramref name="copyOptions"/> (e.g. FireTriggers), in the
        /// connection's open transaction; on a connection that is not SQL Server's, OrmLite's bulk insert writes them.
        /// </summary>
        public static async Task BulkInsertAsync<T>(this IDbConnection db, IEnumerable<T> objs, SqlBulkCopyOptions copyOptions, bool disableIndexesAndConstraints = false)
        {
            if (!(db.ToDbConnection() is SqlConnection sqlConnection))
            {
                await db.BulkInsertAsync(objs, disableIndexesAndConstraints);
                return;
            }

            var fields = typeof(T).GetModelDefinition().FieldDefinitions.Where(f => !f.AutoIncrement && !f.IsComputed).ToList();
            var rows = new DataTable();
            foreach (var field in fields)
            {
                rows.Columns.Add(field.FieldName, Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType);
            }
            foreach (var obj in objs)
            {
                rows.Rows.Add(fields.Select(f => f.GetValue(obj) ?? DBNull.Value).ToArray());
            }

            if (disableIndexesAndConstraints)
            {
                await DisableIndexesAndConstraintsAsync<T>(db);
            }

            using (var copy = new SqlBulkCopy(sqlConnection, copyOptions, db.GetTransaction()?.ToDbTransaction() as SqlTransaction))
            {
                copy.DestinationTableName = db.Table<T>();
                foreach (var field in fields)
                {
                    copy.ColumnMappings.Add(field.FieldName, field.FieldName);
                }
                await copy.WriteToServerAsync(rows);
            }

            if (disableIndexesAndConstraints)
            {
                await EnableIndexesAndConstraintsAsync<T>(db);
            }
        }

        private static Task DisableIndexesAndConstraintsAsync<T>(IDbConnection db)
        {
            var table = db.Table<T>();
            return db.ExecuteSqlAsync(
                "DECLARE @sql nvarchar(max) = N''; " +
                "SELECT @sql += N'ALTER INDEX ' + QUOTENAME(i.name) + N' ON " + table.Replace("'", "''") + " DISABLE; ' " +
                "FROM sys.indexes i WHERE i.object_id = OBJECT_ID(@table) AND i.type_desc = 'NONCLUSTERED' AND i.is_disabled = 0; " +
                "EXEC sp_executesql @sql; " +
                "ALTER TABLE " + table + " NOCHECK CONSTRAINT ALL;",
                new { table });
        }

        private static Task EnableIndexesAndConstraintsAsync<T>(IDbConnection db)
        {
            var table = db.Table<T>();
            return db.ExecuteSqlAsync(
                "ALTER INDEX ALL ON " + table + " REBUILD; " +
                "ALTER TABLE " + table + " WITH CHECK CHECK CONSTRAINT ALL;");
        }
    }
}
