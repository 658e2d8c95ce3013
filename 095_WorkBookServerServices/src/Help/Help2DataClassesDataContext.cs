/*
 * Gives LINQ to SQL access to the HelpLink table of the wbMaster database. The constructors accept
 * a configured, explicit or already open connection.
 */
namespace WorkBook.Server.Services.Help
{
    using System.ComponentModel.DataAnnotations;
    using System.Configuration;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [Database(Name="wbMaster")]
    public class Help2DataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the application configuration, so this
        /// constructor throws if that entry is missing.
        /// </summary>
        public Help2DataClassesDataContext() : base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public Help2DataClassesDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public Help2DataClassesDataContext(IDbConnection connection) : base(connection, mappingSource)
        {
        }

        public Help2DataClassesDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public Help2DataClassesDataContext(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each read calls GetTable, which returns a query over HelpLink rows, and nothing is
        /// loaded until that query is enumerated.
        /// </summary>
        public Table<HelpLink> HelpLinks
        {
            get
            {
                return this.GetTable<HelpLink>();
            }
        }
    }
}
