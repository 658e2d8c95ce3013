/*
 * Gives LINQ to SQL access to customer product rows, per-customer employee access settings and a
 * stored procedure that updates customer access. Every constructor passes the same static
 * attribute mapping, so table, column and procedure mappings come from attributes on the mapped
 * classes and on ResAccessCustUpdate. Callers either supply a connection or rely on the
 * ConnectionString configuration entry.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class CustomerSettingsDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance; AttributeMappingSource caches the mapping model per context
		/// type, so the reflection over mapping attributes happens once rather than for each new
		/// context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
	#region Extensibility Method Definitions
	#endregion
		
		/// <summary>
		/// If the configuration has no entry named ConnectionString, the indexer returns null and
		/// this constructor throws NullReferenceException.
		/// </summary>
		public CustomerSettingsDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public CustomerSettingsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CustomerSettingsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CustomerSettingsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CustomerSettingsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<CustomerProduct> CustomerProducts
		{
			get
			{
				return this.GetTable<CustomerProduct>();
			}
		}
		
		public System.Data.Linq.Table<CustomerEmployeeAccessSetting> CustomerEmployeeAccessSettings
		{
			get
			{
				return this.GetTable<CustomerEmployeeAccessSetting>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResAccessCustUpdate")]
		public int ResAccessCustUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
			// GetCurrentMethod lets ExecuteMethodCall read this method's FunctionAttribute and
			// ParameterAttributes, which name the procedure and its parameters, so the arguments
			// must stay in declared order; the procedure's integer return code becomes the result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, scope);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
