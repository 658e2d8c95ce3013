using System.Collections.Generic;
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
    }
}
