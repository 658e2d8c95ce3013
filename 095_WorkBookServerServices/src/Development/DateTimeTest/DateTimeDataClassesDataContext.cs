/*
 * Defines a LINQ to SQL data context for the wbMaster database that declares no tables or
 * functions. It only supplies a connection and the shared attribute mapping to the domain service
 * typed on it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Configuration;

namespace WorkBook.Server.Services.Development.DateTimeTest {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class DateTimeDataClassesDataContext : System.Data.Linq.DataContext {
        
		/// <summary>
		/// One static AttributeMappingSource is shared by every instance, so mapping metadata is
		/// read from attributes once and not per context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		/// <summary>
		/// Reads the configuration entry named ConnectionString. If that entry is missing, the
		/// indexer yields null and reading ConnectionString throws NullReferenceException.
		/// </summary>
		public DateTimeDataClassesDataContext() : 
				base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}
		
		public DateTimeDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public DateTimeDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public DateTimeDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public DateTimeDataClassesDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
    }
}
