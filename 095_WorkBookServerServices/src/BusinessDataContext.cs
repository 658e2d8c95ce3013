/*
 * Maps the Business table of the wbMaster database through LINQ to SQL, with column mappings read
 * from attributes on the entity type. Every constructor passes its connection to the DataContext
 * base, and the overloads without a mapping argument share one static attribute-based mapping
 * source.
 */
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.Setup;

namespace WorkBook.Server.Services
{
    [Database(Name = "wbMaster")]
    public class BusinessDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static, so every instance of this context that does not pass its own mapping reuses this
        /// one source and the model it builds from the attributes.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// If the configuration has no connection string named ConnectionString, the indexer yields
        /// null and reading ConnectionString throws before the base constructor runs.
        /// </summary>
        public BusinessDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public BusinessDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public BusinessDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter shadows the static field here, so the caller's mapping is
        /// the one used.
        /// </summary>
        public BusinessDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public BusinessDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Queries built on this table are deferred and reach the database only when enumerated.
        /// </summary>
        public System.Data.Linq.Table<Business> Businesses
        {
            get
            {
                return this.GetTable<Business>();
            }
        }
    }
}
