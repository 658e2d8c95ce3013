/*
 * Builds the connection factory for context data access. It appends a 60-second connect timeout
 * and a 250-connection pool cap to the configured connection string, and wraps each connection in
 * a profiler that passes values as parameters.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Core.Module.DataAccess.Context
{
    public partial class ContextDataAccessProvider
    {
        private OrmLiteConnectionFactory dbFactory;

        public ContextDataAccessProvider()
        {


            this.dbFactory = new OrmLiteConnectionFactory(EnvironmentVariable.DatabaseConnection() + ";Connection Timeout=60;Max Pool Size=250");

            this.dbFactory.ConnectionFilter = x => new SqlProfiler(x) { ParamHandling = ParamHandling.AsParams };

        }



    }

}
