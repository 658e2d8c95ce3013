namespace WorkBook.Server.Services.Development.Olap
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class OlapDataClassesDataContext : global::System.Data.Linq.DataContext
	{
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public OlapDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public OlapDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public OlapDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public OlapDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public OlapDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public global::System.Data.Linq.Table<CubeProjectData> CubeProjectDatas
		{
			get
			{
				return this.GetTable<CubeProjectData>();
			}
		}
	}
}
