/*
 * Extends the resource creation data context with four tables and three database calls. Each table
 * property calls GetTable on every read. The calls go through the context's method-call mapping,
 * which reads each method's Function and Parameter attributes, so the parameter names and their
 * order must match the database objects.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	// The tables and functions of the resource creation's operations that the client's RessourceCreationDomainContext
	// calls and the data context lacked.
	public partial class RessourceCreationDataContext
	{
		/// <summary>
		/// RessFull maps dbo.Ress, so this table reads the same resource rows as the profile
		/// search's ResourceList.
		/// </summary>
		public System.Data.Linq.Table<RessFull> RessFulls
		{
			get
			{
				return this.GetTable<RessFull>();
			}
		}

		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		public System.Data.Linq.Table<EmpPriceGroup> EmpPriceGroups
		{
			get
			{
				return this.GetTable<EmpPriceGroup>();
			}
		}

		public System.Data.Linq.Table<WorkBook.Server.Services.Selvovo.CustDebtor> CustDebtors
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.Selvovo.CustDebtor>();
			}
		}

		/// <summary>
		/// A composable scalar function. Called directly, it runs a query at once and returns the
		/// string; used inside a LINQ query, it is translated into that query's SQL instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetInitials", IsComposable=true)]
		public string GetInitials([global::System.Data.Linq.Mapping.ParameterAttribute(Name="str", DbType="NVarChar(255)")] string str, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RessUnique", DbType="Int")] System.Nullable<int> ressUnique)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), str, ressUnique).ReturnValue));
		}

		/// <summary>
		/// CreateMethodCallQuery returns a composable IQueryable over the table-valued function.
		/// Nothing runs until the result is enumerated, so any further Where or OrderBy is sent to
		/// the server together with the function call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCreateNewEmployeeDefaultValues", IsComposable=true)]
		public IQueryable<GetCreateNewEmployeeDefaultValuesResult> GetCreateNewEmployeeDefaultValues([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId)
		{
			return this.CreateMethodCallQuery<GetCreateNewEmployeeDefaultValuesResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, empId);
		}

		/// <summary>
		/// A stored procedure call. The int it returns is the procedure's return value, which SQL
		/// Server sets to 0 when the procedure returns none.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCustReopen")]
		public int ResCustReopen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpCust", DbType="Bit")] System.Nullable<bool> empCust, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllPrice", DbType="Bit")] System.Nullable<bool> allPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMethod", DbType="Int")] System.Nullable<int> jobMethod)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, empCust, allPrice, jobMethod);
			return ((int)(result.ReturnValue));
		}
	}
}
