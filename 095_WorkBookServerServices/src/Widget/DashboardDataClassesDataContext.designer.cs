#pragma warning disable 1591

namespace WorkBook.Server.Services.Widget
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class DashboardDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DashboardDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DashboardDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DashboardDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DashboardDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DashboardDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<Dashboard> Dashboards
		{
			get
			{
				return this.GetTable<Dashboard>();
			}
		}
		
		public System.Data.Linq.Table<DashboardWidget> DashboardWidgets
		{
			get
			{
				return this.GetTable<DashboardWidget>();
			}
		}
		
		public System.Data.Linq.Table<DashboardWidgetCategory> DashboardWidgetCategories
		{
			get
			{
				return this.GetTable<DashboardWidgetCategory>();
			}
		}
		
		public System.Data.Linq.Table<DashboardWidgetParameter> DashboardWidgetParameters
		{
			get
			{
				return this.GetTable<DashboardWidgetParameter>();
			}
		}
		
		public System.Data.Linq.Table<DashboardDetail> DashboardDetails
		{
			get
			{
				return this.GetTable<DashboardDetail>();
			}
		}
		
		public System.Data.Linq.Table<DashboardParameterData> DashboardParameterDatas
		{
			get
			{
				return this.GetTable<DashboardParameterData>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DashboardParameterTeeeRecordSet")]
		public ISingleResult<DashboardParameterTeeeRecordSetResult> DashboardParameterTeeeRecordSet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordSetRefId", DbType="Int")] System.Nullable<int> recordSetRefId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordSetRefId);
			return ((ISingleResult<DashboardParameterTeeeRecordSetResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DashboardParameterListRecordSet")]
		public ISingleResult<DashboardParameterListRecordSetResult> DashboardParameterListRecordSet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordSetRefId", DbType="Int")] System.Nullable<int> recordSetRefId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordSetRefId);
			return ((ISingleResult<DashboardParameterListRecordSetResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
