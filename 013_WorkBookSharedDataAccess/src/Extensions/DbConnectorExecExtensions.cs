using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite.Dapper;

namespace WorkBook.Shared.DataAccess
{
    public static class DbConnectorExecExtensions
    {
        /// <summary>
        /// Runs the SQL on the connector's connection and maps the rows. A single plain value is the positional
        /// parameter @0; an object gives its properties as named parameters.
        /// </summary>
        public static async Task<List<T>> ExecAsync<T>(this IDbConnector dbConnector, string sql, object param = null)
        {
            object parameters = param;
            if (param != null && (param is string || param is Enum || param.GetType().IsPrimitive || param is decimal || param is DateTime))
            {
                var positional = new DynamicParameters();
                positional.Add("0", param is Enum ? Convert.ToInt32(param) : param);
                parameters = positional;
            }
            return (await dbConnector.Db.QueryAsync<T>(sql, parameters)).ToList();
        }
    }
}
