/*
 * Gives the time-registration service LINQ to SQL access to TimeRegDay rows. As with the search
 * context, the mapping comes from attributes through one static AttributeMappingSource. The
 * parameterless constructor reads the "ConnectionString" configuration entry.
 */
using System.Data;
using System.Data.Linq;
using System.Configuration;

namespace WorkBook.Server.Services.Topbar
{
    [System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class TimeRegistrationDataClassesDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Shared across instances so the attribute mapping is read once for this context type.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Fails with a NullReferenceException if no "ConnectionString" entry exists in
        /// configuration.
        /// </summary>
        public TimeRegistrationDataClassesDataContext() :
                base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public TimeRegistrationDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public TimeRegistrationDataClassesDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public TimeRegistrationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public TimeRegistrationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Returns the table for composing queries. Nothing runs against the database until a query
        /// over it is enumerated.
        /// </summary>
        public System.Data.Linq.Table<TimeRegDay> TimeRegDays
        {
            get
            {
                return this.GetTable<TimeRegDay>();
            }
        }
    }


}
