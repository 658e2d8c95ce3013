#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CalendarSync
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class CalendarSyncDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public CalendarSyncDataClassesDataContext() : 
            base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }
    
    public CalendarSyncDataClassesDataContext(string connection) : 
            base(connection, mappingSource)
    {
    }
    
    public CalendarSyncDataClassesDataContext(System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
    {
    }
    
    public CalendarSyncDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
    }
    
    public CalendarSyncDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
    }

  public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		public System.Data.Linq.Table<CalendarImportLog> CalendarImportLogs
    {
      get
      {
        return this.GetTable<CalendarImportLog>();
      }
    }
	}
	
}
#pragma warning restore 1591
