/*
 * Gives LINQ to SQL access to a logging table in the wbMaster database. The constructors differ
 * only in where the connection comes from and which mapping source they use. The default
 * constructor reads the connection string named ConnectionString from configuration.
 */
#region

using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

#endregion

namespace WorkBook.Server.Services.LinqLogging
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class LinqLoggingrDataClassesDataContext : global::System.Data.Linq.DataContext
    {
	    /// <summary>
	    /// One attribute-based mapping is shared across all instances. Every constructor uses it
	    /// unless the caller passes its own mapping source.
	    /// </summary>
	    private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// If no connection string is configured under that name, reading its value throws before
        /// the base constructor runs.
        /// </summary>
        public LinqLoggingrDataClassesDataContext()
            : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public LinqLoggingrDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        public LinqLoggingrDataClassesDataContext(global::System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        public LinqLoggingrDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public LinqLoggingrDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each read asks the context for its table of LinqLog rows. Queries against it run on this
        /// context's connection.
        /// </summary>
        public global::System.Data.Linq.Table<LinqLog> LinqLogs
        {
            get
            {
                return this.GetTable<LinqLog>();
            }
        }
    }
}
