/*
 * Opens a LINQ to SQL context on the database named wbMaster that exposes two tables,
 * RepSetupSpecs and RepSetupDatas. Table mappings come from attributes on the entity classes, read
 * through one static mapping source that every instance shares.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261
{
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;



	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class Report261DataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the connection string named ConnectionString from configuration; if that entry is
    /// absent the indexer yields null and the constructor throws.
    /// </summary>
    public Report261DataClassesDataContext() : 
    		base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }
		
    public Report261DataClassesDataContext(string connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public Report261DataClassesDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public Report261DataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public Report261DataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    /// <summary>
    /// GetTable returns this context's table for the type, and queries on it run only when they are
    /// enumerated.
    /// </summary>
    public System.Data.Linq.Table<RepSetupSpec> RepSetupSpecs
    {
    	get
    	{
    		return this.GetTable<RepSetupSpec>();
    	}
    }
    
                 
    public System.Data.Linq.Table<RepSetupData> RepSetupDatas
    {
    	get
    	{
    		return this.GetTable<RepSetupData>();
    	}
    }
	}
}
