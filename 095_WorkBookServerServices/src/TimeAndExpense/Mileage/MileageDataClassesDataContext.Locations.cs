/*
 * Adds two database mappings to the mileage DataContext. One is a composable function that returns
 * a nullable int. The other is a stored procedure whose output parameter hands back a
 * JobMileageId. Both go through ExecuteMethodCall, which reads the Function and Parameter
 * attributes of the calling method to build the SQL call. Parameter order and attribute names must
 * therefore match the database objects.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	/// <summary>
	/// The functions that the mileage domain service's trip operations call (besides those of the designer part).
	/// </summary>
	public partial class MileageDataClassesDataContext
	{
		/// <summary>
		/// IsComposable lets the function also appear inside LINQ queries, where it is translated
		/// into SQL rather than called on its own; a NULL result comes back as a null int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDefaultSalesTax", IsComposable=true)]
		public System.Nullable<int> GetDefaultSalesTax([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateId", DbType="Int")] System.Nullable<int> mileageRateId)
		{
			// MethodInfo.GetCurrentMethod() passes this method's own metadata, which is why the
			// mapping attributes must stay on the method that makes the call.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobMileageId, mileageRateId).ReturnValue));
		}

		/// <summary>
		/// dbo.JobMileageAdd with the trip's duration and mileage rate, as a trip from the task list gives them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageAdd")]
		public int JobMileageAddFromTaskList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TripDate", DbType="DateTime")] System.Nullable<System.DateTime> tripDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeePaymentSettlementType", DbType="Int")] System.Nullable<int> employeePaymentSettlementType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartLocationId", DbType="Int")] System.Nullable<int> startLocationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndLocationId", DbType="Int")] System.Nullable<int> endLocationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DistanceOneWay", DbType="Decimal(18,2)")] System.Nullable<decimal> distanceOneWay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OneWay", DbType="Bit")] System.Nullable<bool> oneWay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(200)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Duration", DbType="BigInt")] System.Nullable<long> duration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateId", DbType="Int")] System.Nullable<int> mileageRateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] ref System.Nullable<int> jobMileageId)
		{
			// Arguments go in declaration order to match the parameter attributes; jobMileageId is
			// passed last so its current value reaches the procedure's JobMileageId parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, employeeId, tripDate, employeePaymentSettlementType, startLocationId, endLocationId, distanceOneWay, oneWay, comment, duration, mileageRateId, jobMileageId);
			// Index 12 is zero-based, so it reads the thirteenth parameter, the JobMileageId
			// output; adding or reordering parameters shifts this index.
			jobMileageId = ((System.Nullable<int>)(result.GetParameterValue(12)));
			// The procedure's return value, unboxed to int; a null return value would make this
			// cast throw.
			return ((int)(result.ReturnValue));
		}
	}
}
