/*
 * Provides a LINQ to SQL data context for the wbmaster database with one table and two stored
 * procedures exposed as methods. Each procedure method passes its arguments to ExecuteMethodCall.
 * That call reads the procedure name and parameter types from the attributes on the calling
 * method, runs the procedure, and hands back the return value and any output parameters.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System.Configuration;

namespace WorkBook.Server.Services.Development.Error {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class ErrorDataClassesDataContext : System.Data.Linq.DataContext {

		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		/// <summary>
		/// Uses the same ConnectionString configuration entry as the DateTime test context, with
		/// the same failure if it is missing.
		/// </summary>
		public ErrorDataClassesDataContext() : 
				base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}
		
		public ErrorDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public ErrorDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public ErrorDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public ErrorDataClassesDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		public System.Data.Linq.Table<TestDataTable> TestDataTables {
			get {
				// GetTable returns this context's table for TestDataTable. Queries run only when
				// enumerated, and changes are written through SubmitChanges.
				return this.GetTable<TestDataTable>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SP_Standard")]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")]
		public int SP_Standard([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="A", DbType="Int")] System.Nullable<int> a, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="B", DbType="NVarChar(255)")] string b, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecID", DbType="Int")] ref System.Nullable<int> newRecID) {
			// GetCurrentMethod lets ExecuteMethodCall read this method's Function and Parameter
			// attributes. The arguments must stay in the same order as the declared parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, a, b, newRecID);
			// Index 3 is the fourth argument, NewRecID, which is passed by ref and so mapped as an
			// output parameter. Its value after the call is copied back to the caller.
			newRecID = ((System.Nullable<int>)(result.GetParameterValue(3)));
			// A stored procedure's RETURN status is an int, so the cast matches. If the procedure
			// sets no RETURN value, SQL Server reports 0.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.tmpdeadlocksp")]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")]
		public int tmpdeadlocksp([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> i) {
			// The parameter attribute gives no Name, so LINQ to SQL takes the procedure parameter
			// name from the C# parameter name, i.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), i);
			return ((int)(result.ReturnValue));
		}
	}
}
