/*
 * Builds a connection factory from the configured connection string without extra timeout or pool
 * settings. Each connection the factory creates is wrapped in a SqlProfiler that sends values as
 * parameters.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Core.Module.DataAccess
{
    /// <summary>
    /// class for Translation database interaction.
    /// </summary>
    public partial class TranslationDataAccessProvider
    {
        private OrmLiteConnectionFactory dbFactory;

        public TranslationDataAccessProvider()
        {
            this.dbFactory = new OrmLiteConnectionFactory(EnvironmentVariable.DatabaseConnection());

            this.dbFactory.ConnectionFilter = x => new SqlProfiler(x) { ParamHandling = ParamHandling.AsParams };
        }
    }

}
