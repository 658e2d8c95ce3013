/*
 * Maps the wbMaster database for LINQ to SQL: three tables for receivable and payable account
 * groups and finance accounting, and two stored procedures that add and delete finance settings.
 * Every constructor passes one shared attribute mapping source to the base DataContext and then
 * calls the OnCreated partial hook. Another part of the partial class may implement that hook to
 * run setup on each new context. Table properties return live tables on demand, and the procedure
 * methods run immediately when they are called.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ARAPGroupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so the attribute mapping is built once and shared by every context instance
		/// instead of being rebuilt for each one.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion

		/// <summary>
		/// Reads the "ConnectionString" entry from the application configuration. If that entry is
		/// missing, the indexer returns null and construction fails with a NullReferenceException.
		/// </summary>
		public ARAPGroupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ARAPGroupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ARAPGroupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ARAPGroupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ARAPGroupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ArpAccGrp> ArpAccGrps
		{
			get
			{
				// GetTable returns a queryable table. Nothing reaches the database until a query
				// over it is enumerated or changes are submitted.
				return this.GetTable<ArpAccGrp>();
			}
		}
		
		public System.Data.Linq.Table<ArpGrp> ArpGrps
		{
			get
			{
				return this.GetTable<ArpGrp>();
			}
		}
		
		public System.Data.Linq.Table<FinAccounting> FinAccountings
		{
			get
			{
				return this.GetTable<FinAccounting>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBasicAddSetting")]
		public int FinBasicAddSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Setting", DbType="nvarchar(200)")] string setting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num", DbType="Int")] System.Nullable<int> num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="NVarChar(200)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] ref System.Nullable<int> refId)
		{
			// ExecuteMethodCall reads the Function and Parameter attributes on this method to
			// build the procedure call, and passes the arguments by name in declaration order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, setting, num, code, refId);
			// refId is an in-out parameter, and its new value is read from argument position 5,
			// counting from uID at 0. Reordering the parameters means this index must change too.
			refId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			// The procedure's integer return value becomes the method's result.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBasicDeleteSetting")]
		public int FinBasicDeleteSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Setting", DbType="nvarchar(200)")] string setting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num", DbType="Int")] System.Nullable<int> num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="NVarChar(200)")] string code)
		{
			// Uses the same call pattern with no output parameter, so only the return value comes
			// back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, setting, num, code);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
