using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Reading a stored procedure's result sets row by row, as 062's FollowUpService.9 reads the procedure
    /// AdministrativeApprovalRequired (a list of employees, then a result set holding a count). Written from that caller.
    /// </summary>
    public static class DataReaderExtensions
    {
        /// <summary>
        /// Runs the command (a stored procedure from SqlProc, or any command) through OrmLite and returns its reader,
        /// as ExecuteNonQueryAsync does for commands without rows.
        /// </summary>
        public static async Task<DbDataReader> ExecuteReaderAsync(this IDbCommand dbCommand)
            => (DbDataReader)await dbCommand.ExecReaderAsync(dbCommand.CommandText);

        /// <summary>
        /// The reader's current row (already read) and every further row of the same result set, as T.
        /// </summary>
        public static List<T> TranslateList<T>(this IDataReader reader)
        {
            var list = new List<T>();
            do
            {
                list.Add(reader.Translate<T>());
            }
            while (reader.Read());
            return list;
        }

        /// <summary>
        /// The reader's current row (already read) as T: a value type or string from the first column, else an object
        /// filled by column name or [Alias].
        /// </summary>
        public static T Translate<T>(this IDataReader reader)
        {
            if (typeof(T).IsValueType || typeof(T) == typeof(string))
                return (T)OrmLiteUtils.ConvertValue(reader.GetValue(0), typeof(T));

            return Activator.CreateInstance<T>().PopulateWithSqlReader(reader, typeof(T).GetModelDefinition().FieldDefinitionsArray, null);
        }
    }
}
