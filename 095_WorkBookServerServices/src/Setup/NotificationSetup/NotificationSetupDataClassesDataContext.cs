/*
 * Gives LINQ to SQL read access to the view dbo.NotifcationSetupView and wraps two stored
 * procedures that change the notification setup, each returning an int status. Warning 1591, for
 * public members without XML comments, is silenced until the restore at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.NotificationSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The notification setup's data context (its NotificationSetupDomainService's, written from the client's NotificationSetupDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class NotificationSetupDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so the attribute mapping is built once for the type and shared by every context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// Takes the connection string named ConnectionString from configuration. Without that
		/// entry the lookup gives null and construction throws.
		/// </summary>
		public NotificationSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public NotificationSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public NotificationSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Returns the context's table for the view. Queries on it run only when they are
		/// enumerated.
		/// </summary>
		public global::System.Data.Linq.Table<NotifcationSetupView> NotifcationSetupViews
		{
			get
			{
				return this.GetTable<NotifcationSetupView>();
			}
		}

		// As 031's agent service runs it (UserId, Action, ReferenceType).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NotifcationSetupGeneralExecute")]
		public int NotifcationSetupGeneralExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="Int")] System.Nullable<int> action, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReferenceType", DbType="Int")] System.Nullable<int> referenceType)
		{
			// GetCurrentMethod passes this method to LINQ to SQL, which reads the procedure and
			// parameter names from its attributes. Null arguments go as database NULLs.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, action, referenceType);
			// The procedure's return value comes back boxed and is unboxed to int here.
			return ((int)(result.ReturnValue));
		}
		// A notification switched on or off, as 031's agent service runs it (UserId, ReferenceType, Active).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NotifcationSetupExecute")]
		public int NotifcationSetupExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReferenceType", DbType="Int")] System.Nullable<int> referenceType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Active", DbType="Bit")] System.Nullable<bool> active)
		{
			// Same call shape as above. Active is sent as a bit, so it can be true, false or NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, referenceType, active);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
