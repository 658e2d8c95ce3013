namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the GanttViewDomainService reads and calls for the client's WorkBook.Server.Services.Home.SimpleTaskView.GanttViewDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GanttViewDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public GanttViewDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public GanttViewDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public GanttViewDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetScheduleGanttJobTask", IsComposable=true)]
		public IQueryable<ScheduleGanttJobTask> GetScheduleGanttJobTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViewType", DbType="Int")] System.Nullable<int> viewType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskPeriod", DbType="Int")] System.Nullable<int> taskPeriod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId)
		{
			return this.CreateMethodCallQuery<ScheduleGanttJobTask>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), viewType, taskPeriod, scope, scopeId);
		}
	}
}
