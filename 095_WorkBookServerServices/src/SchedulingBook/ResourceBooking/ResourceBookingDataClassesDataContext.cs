/*
 * Maps the CapUsed and Ress tables and four database routines to LINQ to SQL for
 * ResourceBookingDomainService. The table properties feed the service's queries and attach calls.
 * The two procedures run at once and return an integer code, which the service turns into an error
 * when it is not zero. The two table-valued functions return queries that run only when
 * enumerated.
 */
namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the ResourceBookingDomainService reads and calls for the client's WorkBook.Server.Services.SchedulingBook.ResourceBooking.ResourceBookingDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ResourceBookingDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Shared so the attribute mapping is built once for all contexts, not once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Throws a NullReferenceException if configuration has no ConnectionString entry, because
		/// the indexer then returns null.
		/// </summary>
		public ResourceBookingDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public ResourceBookingDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public ResourceBookingDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// GetTable returns this context's own table for the type, so rows attached through
		/// CapUseds are tracked by this context and written by its SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<CapUsed> CapUseds
		{
			get
			{
				return this.GetTable<CapUsed>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		/// <summary>
		/// Not composable, so ExecuteMethodCall runs dbo.CapDoSched immediately and ReturnValue
		/// carries the procedure's return code. A return of 0 lets the service's CapDoSched finish
		/// normally; any other value is passed to ThrowExceptionFromErrorID.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CapDoSched")]
		public int CapDoSched([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, refId);
			return ((int)(result.ReturnValue));
		}


		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DelResourceFromTask")]
		public int DelResourceFromTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Builds a query over dbo.GetActiveTaskForRes without running it. The service passes
		/// non-nullable arguments, so none of the three reaches SQL as NULL when called from there.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetActiveTaskForRes", IsComposable=true)]
		public IQueryable<Task> GetActiveTaskForRes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="From", DbType="DateTime")] System.Nullable<DateTime> from, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="To", DbType="DateTime")] System.Nullable<DateTime> to)
		{
			return this.CreateMethodCallQuery<Task>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId, from, to);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCap", IsComposable=true)]
		public IQueryable<Cap> GetCap([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Start", DbType="DateTime")] System.Nullable<DateTime> start, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="To", DbType="DateTime")] System.Nullable<DateTime> to)
		{
			return this.CreateMethodCallQuery<Cap>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId, start, to);
		}
	}
}
