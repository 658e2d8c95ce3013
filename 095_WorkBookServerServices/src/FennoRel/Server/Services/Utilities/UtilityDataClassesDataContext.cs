/*
 * A LINQ to SQL DataContext for the wbMaster database. It exposes three settings tables and wraps
 * the scalar SQL functions dbo.GetSysVal and dbo.GetMsgTxt. Constructors that take no mapping
 * source use the shared attribute-based mapping. The parameterless constructor reads the
 * "ConnectionString" entry from configuration.
 */
namespace FennoRel.Server.Services.Utilities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Server.Services.Utilities;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class UtilityDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Shared by every instance built without its own mapping source, so the attribute mapping
		/// is read from one object.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    public UtilityDataClassesDataContext() : 
            base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }
		public UtilityDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public UtilityDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public UtilityDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public UtilityDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each access calls GetTable, which returns the context's table for that entity type.
		/// </summary>
		public System.Data.Linq.Table<BasicSettingCurrentValue> BasicSettingCurrentValues
		{
			get
			{
				return this.GetTable<BasicSettingCurrentValue>();
			}
		}
		
		public System.Data.Linq.Table<BasicSettingBaseData> BasicSettingBaseDatas
		{
			get
			{
				return this.GetTable<BasicSettingBaseData>();
			}
		}
		
		public System.Data.Linq.Table<BasicSetting> BasicSettings
		{
			get
			{
				return this.GetTable<BasicSetting>();
			}
		}
		/// <summary>
		/// Maps to dbo.GetSysVal, the same SQL function as GetSysVal below, under another method
		/// name. IsComposable lets the call appear inside LINQ queries translated to SQL, and a
		/// direct call runs the function as a query of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetBasicSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
		
		/// <summary>
		/// A null msgId or LCID is passed to the function as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MsgId", DbType="Int")] System.Nullable<int> msgId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), msgId, lCID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
	}
}
