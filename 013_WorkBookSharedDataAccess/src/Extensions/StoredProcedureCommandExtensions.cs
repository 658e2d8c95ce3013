using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using System.Data.Common;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Stored-procedure commands in the forms 029's ExpenseEntryService calls them (written from those calls; no file of
    /// the first commit declares them): a procedure command created from its name and parameters, the same with the
    /// procedure's return value asked for or not, and the rows of a reader read as a list of T.
    /// </summary>
    public static class StoredProcedureCommandExtensions
    {
        public static DbCommand CreateCommand(this IDbConnection dbConn, string procedureName, object inParams)
        {
            return (DbCommand)dbConn.SqlProc(procedureName, inParams);
        }

        public static IDbCommand SqlProc(this IDbConnection dbConn, string procedureName, object inParams, bool hasReturnValue, bool excludeDefaults = false)
        {
            var command = dbConn.SqlProc(procedureName, inParams, excludeDefaults);
            if (hasReturnValue)
            {
                var returnValue = command.CreateParameter();
                returnValue.ParameterName = "@ReturnValue";
                returnValue.DbType = DbType.Int32;
                returnValue.Direction = ParameterDirection.ReturnValue;
                command.Parameters.Add(returnValue);
            }

            return command;
        }

        public static List<T> SqlListT<T>(this IDbConnection dbConn, IDataReader reader)
        {
            return reader.ConvertToList<T>();
        }

        /// <summary>
        /// Runs a stored procedure with the properties of inParams as its parameters and reads its rows as T (089's
        /// dirty-jobs handlers). A WBIdTable value goes as a table-valued parameter of unique ids.
        /// </summary>
        public static async Task<List<T>> ExecProcAsync<T>(this IDbConnection dbConn, string procedureName, object inParams)
        {
            using var command = dbConn.SqlProc(procedureName);
            foreach (var property in inParams.GetType().GetProperties())
            {
                var value = property.GetValue(inParams);
                if (value is WBIdTable idTable)
                    command.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter(property.Name, idTable.Ids));
                else
                    command.AddParam(property.Name, value);
            }

            return await command.ConvertToListAsync<T>();
        }
    }
}
