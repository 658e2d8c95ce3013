#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DataLogging
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class DataLoggingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DataLoggingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DataLoggingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataLoggingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataLoggingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataLoggingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<DataDicTree> DataDicTrees
		{
			get
			{
				return this.GetTable<DataDicTree>();
			}
		}
		
		public System.Data.Linq.Table<DataDicTableLoggingTree> DataDicTableLoggingTrees
		{
			get
			{
				return this.GetTable<DataDicTableLoggingTree>();
			}
		}
		
		public System.Data.Linq.Table<ChangeLogData> ChangeLogDatas
		{
			get
			{
				return this.GetTable<ChangeLogData>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DataDicTree")]
		public ISingleResult<DataDicTree> DataDicTree([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((ISingleResult<DataDicTree>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DataDicSetLog")]
		public int DataDicSetLog([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TabName", DbType="nvarchar(128)")] string tabName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColName", DbType="nvarchar(128)")] string colName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnableLogging", DbType="Bit")] System.Nullable<bool> enableLogging)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, tabName, colName, enableLogging);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ChangeLogEnableLogging")]
		public int ChangeLogEnableLogging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnableLogging", DbType="Bit")] System.Nullable<bool> enableLogging)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, enableLogging);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DataDicTableLoggingTree")]
		public ISingleResult<DataDicTableLoggingTree> DataDicTableLoggingTree([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((ISingleResult<DataDicTableLoggingTree>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetChangelogData", IsComposable=true)]
		public IQueryable<ChangeLogData> GetChangelogData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableName", DbType="nvarchar(200)")] string tableName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColumnName", DbType="nvarchar(200)")] string columnName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateResourceId", DbType="Int")] System.Nullable<int> updateResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateFromDate", DbType="DateTime")] System.Nullable<System.DateTime> updateFromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateToDate", DbType="DateTime")] System.Nullable<System.DateTime> updateToDate)
		{
			return this.CreateMethodCallQuery<ChangeLogData>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, tableName, columnName, updateResourceId, updateFromDate, updateToDate);
		}
	}
}
#pragma warning restore 1591
