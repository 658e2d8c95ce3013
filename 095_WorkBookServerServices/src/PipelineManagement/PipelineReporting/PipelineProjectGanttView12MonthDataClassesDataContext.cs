/*
 * Declares a LINQ to SQL data context for the wbMaster database that exposes the PipelineGanttData
 * table and wraps the stored procedure dbo.PipelineGanttView1FillData. Every constructor passes a
 * connection and a mapping source to the base DataContext and then calls OnCreated. The wrapper
 * returns the procedure's integer return value.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PipelineProjectGanttView12MonthDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One attribute-based mapping source is shared by every instance built without an explicit
		/// one, so the mapping model read from the attributes is built once and reused.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
    /// <summary>
    /// Reads the "ConnectionString" entry from application configuration. If that entry is missing,
    /// the indexer returns null and reading its ConnectionString throws before the context is
    /// built.
    /// </summary>
    public PipelineProjectGanttView12MonthDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineProjectGanttView12MonthDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineProjectGanttView12MonthDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineProjectGanttView12MonthDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineProjectGanttView12MonthDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<PipelineGanttData> PipelineGanttDatas
		{
			get
			{
				return this.GetTable<PipelineGanttData>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineGanttView1FillData")]
		public int PipelineGanttView1FillData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUIDcode", DbType="NVarChar(200)")] string gUIDcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeColdCase", DbType="Bit")] System.Nullable<bool> includeColdCase, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MonthAllocation", DbType="Int")] System.Nullable<int> monthAllocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupByType", DbType="Int")] System.Nullable<int> groupByType)
		{
			// ExecuteMethodCall reads this method's Function and Parameter attributes by
			// reflection, so the arguments must be passed in their declared order. Null arguments
			// reach the procedure as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, gUIDcode, includeColdCase, startDate, monthAllocation, groupByType);
			return ((int)(result.ReturnValue));
		}
	}
}
