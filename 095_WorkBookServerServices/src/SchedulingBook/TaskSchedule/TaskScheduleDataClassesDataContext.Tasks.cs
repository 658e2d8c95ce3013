/*
 * Adds to the task schedule's data context a table of tasks plus two database calls: the plan
 * recalculation procedure and the composable resource over-booking function. The procedure reports
 * a capacity scheduling error back through a ref parameter, and both calls return the database's
 * result cast to the mapped type.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	/// <summary>
	/// The tasks and the procedures that the client's TaskScheduleDomainContext reads and calls for a booking's
	/// recalculation and over-booking check (besides the designer part).
	/// </summary>
	public partial class TaskScheduleDataClassesDataContext
	{
		public System.Data.Linq.Table<TaskTable> TaskTables
		{
			get
			{
				// GetTable works here only because TaskTable carries Table(Name="dbo.Task").
				// Queries on this property are translated to SQL against that table.
				return this.GetTable<TaskTable>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanRecalc")]
		public int PlanRecalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapSchedError", DbType="Bit")] ref System.Nullable<bool> capSchedError)
		{
			// ExecuteMethodCall maps the arguments to the procedure's parameters in declaration
			// order, using this method's Parameter attributes via reflection.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, capSchedError);
			// CapSchedError is the fourth parameter, so its output value is read at index 3.
			// Reordering the parameters would make this read the wrong value.
			capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceOverBooking", IsComposable=true)]
		public System.Nullable<int> ResourceOverBooking([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HrsUsed", DbType="Decimal(18,2)")] System.Nullable<decimal> hrsUsed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DayDate", DbType="DateTime")] System.Nullable<DateTime> dayDate)
		{
			// IsComposable marks dbo.ResourceOverBooking as a function, so calling it directly
			// runs it and returns its scalar, which can be null.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId, taskId, hrsUsed, dayDate).ReturnValue));
		}
	}
}
