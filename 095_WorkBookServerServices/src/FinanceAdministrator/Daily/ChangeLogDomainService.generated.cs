/*
 * Gives the wbMaster database a LINQ to SQL context for change-log queries that exposes one table,
 * TableChangeLogViews, mapped to the TableChangeLogView type. Its constructors follow the same
 * pattern as the document-search context: the parameterless one reads the ConnectionString entry
 * from configuration, and each one runs the OnCreated hook after the base constructor.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ChangeLogDataClassesDataContext : System.Data.Linq.DataContext
	{
		partial void OnCreated();

		public ChangeLogDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ChangeLogDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ChangeLogDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ChangeLogDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ChangeLogDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<TableChangeLogView> TableChangeLogViews
		{
			get
			{
				return this.GetTable<TableChangeLogView>();
			}
		}

		/// <summary>
		/// Built once from the mapping attributes and reused by every constructor that is not given
		/// its own mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
	}

}
#pragma warning restore 1591
