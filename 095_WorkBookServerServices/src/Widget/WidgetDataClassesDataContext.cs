/*
 * Opens a LINQ to SQL context whose attribute-based mapping is built once in a static field and
 * shared by every instance. It exposes the widget, widget setting and widget dashboard tables as
 * queryable Table properties. Constructors take a configured connection string, an explicit string
 * or an open connection, optionally with another mapping source.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;

#pragma warning disable 1591

namespace WorkBook.Server.Services.Widget
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class WidgetDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so the attribute mapping is read once and reused rather than rebuilt for each
		/// context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Throws if the configuration has no entry named ConnectionString, because the indexer
		/// then returns null before ConnectionString is read.
		/// </summary>
		public WidgetDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public WidgetDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public WidgetDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public WidgetDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public WidgetDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Widget> Widgets
		{
			get
			{
				return this.GetTable<Widget>();
			}
		}
		
		public System.Data.Linq.Table<WidgetSetting> WidgetSettings
		{
			get
			{
				return this.GetTable<WidgetSetting>();
			}
		}
		
		public System.Data.Linq.Table<WidgetDashboard> WidgetDashboards
		{
			get
			{
				return this.GetTable<WidgetDashboard>();
			}
		}
	}
}
#pragma warning restore 1591
