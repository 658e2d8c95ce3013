/*
 * Maps the wbMaster database with LINQ to SQL for residual cost code setup. Three table properties
 * give queryable access to ArpEqCost, FinAccount and CostAccount rows. Two methods call the
 * FinBasicAddSetting and FinBasicDeleteSetting stored procedures and return each procedure's
 * integer return value.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using System.Linq.Expressions;
using System.Configuration;

namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ResidualCostCodesDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static attribute-based mapping is shared by every instance built without an explicit
		/// mapping source, so the mapping model is built once rather than per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

    /// <summary>
    /// Reads the connection string entry named ConnectionString from application configuration. If
    /// that entry is missing, the indexer returns null and reading .ConnectionString throws.
    /// </summary>
    public ResidualCostCodesDataClassesDataContext() : 
    		base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
	}
		
		public ResidualCostCodesDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ResidualCostCodesDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets a caller supply another mapping source instead of the shared attribute mapping.
		/// </summary>
		public ResidualCostCodesDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ResidualCostCodesDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<ArpEqCost> ArpEqCosts
		{
			get
			{
				// GetTable returns the table for the entity type, and queries on it run only when
				// enumerated.
				return this.GetTable<ArpEqCost>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<CostAccount> CostAccounts
		{
			get
			{
				return this.GetTable<CostAccount>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBasicAddSetting")]
		public int FinBasicAddSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Setting", DbType="nvarchar(200)")] string setting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num", DbType="Int")] System.Nullable<int> num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="NVarChar(200)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] ref System.Nullable<int> refId)
		{
			// ExecuteMethodCall reads this method's Function and Parameter attributes through
			// GetCurrentMethod to name the procedure and its parameters, so the arguments must
			// follow the signature order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, setting, num, code, refId);
			// RefId is the sixth argument, at index 5, and its output value is copied back into
			// the ref parameter for the caller.
			refId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBasicDeleteSetting")]
		public int FinBasicDeleteSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Setting", DbType="nvarchar(200)")] string setting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num", DbType="Int")] System.Nullable<int> num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="NVarChar(200)")] string code)
		{
			// There are no output parameters, so only the procedure's return code is read.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, setting, num, code);
			return ((int)(result.ReturnValue));
		}
	}
}
