/*
 * Adds typed tables and database call wrappers to the partial capacity profile data context:
 * tables over the capacity exceptions (full and header shapes), exception resources and flex time
 * surcharges, one table-valued function and six stored procedures. Each table property returns
 * GetTable<T>, the context's single Table<T> for that entity type, so queries and inserts through
 * it share the context's change tracking and SubmitChanges. Each wrapper hands its arguments to
 * LINQ to SQL along with the current method's metadata. That means the order of the C# parameters
 * and their Parameter names are what bind to the database signature.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	// The tables and procedures of the capacity profile exceptions and the flex time surcharges that the client's
	// CapacityProfileDomainContext calls and the data context lacked (the exception procedures with the parameters 091
	// passes them).
	public partial class CapacityProfileDataClassesDataContext
	{
		/// <summary>
		/// Returns the full per-weekday shape of dbo.ResCapProfileExceptions, while
		/// ResCapProfileExceptionHeaders maps the same table with only key and Title, so a list of
		/// exceptions can be read without loading every weekday column.
		/// </summary>
		public System.Data.Linq.Table<CapProfileException> CapProfileExceptions
		{
			get
			{
				return this.GetTable<CapProfileException>();
			}
		}

		public System.Data.Linq.Table<ResCapProfileExceptionHeader> ResCapProfileExceptionHeaders
		{
			get
			{
				return this.GetTable<ResCapProfileExceptionHeader>();
			}
		}

		/// <summary>
		/// Rows here link one resource to one capacity exception; ResCapProfileExceptionResourceAdd
		/// below adds such a link through a procedure instead of through this table.
		/// </summary>
		public System.Data.Linq.Table<ResCapProfileExceptionResource> ResCapProfileExceptionResources
		{
			get
			{
				return this.GetTable<ResCapProfileExceptionResource>();
			}
		}

		public System.Data.Linq.Table<FlexTimeSurcharge> FlexTimeSurcharges
		{
			get
			{
				return this.GetTable<FlexTimeSurcharge>();
			}
		}

		/// <summary>
		/// IsComposable makes the function a part of the SQL query: filters or ordering applied to
		/// the returned IQueryable run in the database, and nothing executes until the result is
		/// enumerated. A null ressID is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpCalcFlexList_TF", IsComposable=true)]
		public IQueryable<EmpCalcFlexList_TFResult> EmpCalcFlexList_TF([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RessID", DbType="Int")] System.Nullable<int> ressID)
		{
			// CreateMethodCallQuery reads the Function and Parameter attributes of this very
			// method through GetCurrentMethod, so the attributes, not the C# names, decide what is
			// called.
			return this.CreateMethodCallQuery<EmpCalcFlexList_TFResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ressID);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCapProfileExceptionAdd")]
		public int ResCapProfileExceptionAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapProfileExceptionId", DbType="Int")] ref System.Nullable<int> capProfileExceptionId)
		{
			// ExecuteMethodCall runs the procedure immediately. capProfileExceptionId is an in/out
			// parameter: its incoming value is sent as well.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, title, fromDate, toDate, capProfileExceptionId);
			// Index 4 is the fifth argument (userId is 0, title 1, fromDate 2, toDate 3), the
			// output id; reordering the parameters would require changing this index.
			capProfileExceptionId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// ReturnValue holds the procedure's integer return code, cast back to int for the
			// caller.
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCapProfileExceptionRemove")]
		public int ResCapProfileExceptionRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExceptionId", DbType="Int")] System.Nullable<int> exceptionId)
		{
			// Runs at once with the user and exception id; the return code is handed back
			// unchanged.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, exceptionId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCapProfileExceptionRename")]
		public int ResCapProfileExceptionRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExceptionId", DbType="Int")] System.Nullable<int> exceptionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(MAX)")] string title)
		{
			// The new title is sent as NVarChar(MAX), so no length limit applies at this layer.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, exceptionId, title);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCapProfileExceptionResourceAdd")]
		public int ResCapProfileExceptionResourceAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExceptionId", DbType="Int")] System.Nullable<int> exceptionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			// One call links one resource to one exception.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, exceptionId, resourceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpMakeCapLookupMulti")]
		public int EmpMakeCapLookupMulti([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartCal", DbType="DateTime")] System.Nullable<System.DateTime> startCal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndCal", DbType="DateTime")] System.Nullable<System.DateTime> endCal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllEmployees", DbType="Bit")] System.Nullable<bool> allEmployees)
		{
			// StartCal and EndCal are passed through as given; nothing here checks that the start
			// precedes the end.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, startCal, endCal, allEmployees);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FlexTimeSurchargeDub")]
		public int FlexTimeSurchargeDub([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateCurrent", DbType="Bit")] System.Nullable<bool> updateCurrent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FlexTimeId", DbType="Int")] System.Nullable<int> flexTimeId)
		{
			// The five arguments go in declaration order; a null for any of them is sent as SQL
			// NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, date, updateCurrent, flexTimeId);
			return ((int)(result.ReturnValue));
		}
	}
}
