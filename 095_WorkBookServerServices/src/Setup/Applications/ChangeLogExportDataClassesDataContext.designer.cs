#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Applications
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ChangeLogExportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public ChangeLogExportDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public ChangeLogExportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ChangeLogExportDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ChangeLogExportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ChangeLogExportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<ChangeLogFileExport> ChangeLogFileExports
		{
			get
			{
				return this.GetTable<ChangeLogFileExport>();
			}
		}
		
		public System.Data.Linq.Table<ChangeLog> ChangeLogs
		{
			get
			{
				return this.GetTable<ChangeLog>();
			}
		}
	}
}
#pragma warning restore 1591
