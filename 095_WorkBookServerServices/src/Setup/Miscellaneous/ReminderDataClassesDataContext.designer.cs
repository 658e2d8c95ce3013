namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ReminderDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public ReminderDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public ReminderDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ReminderDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ReminderDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ReminderDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<ReminderSetup> ReminderSetups
		{
			get
			{
				return this.GetTable<ReminderSetup>();
			}
		}
		
		public System.Data.Linq.Table<ReminderType> ReminderTypes
		{
			get
			{
				return this.GetTable<ReminderType>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Reminder> Reminders
		{
			get
			{
				return this.GetTable<Reminder>();
			}
		}
		
		public System.Data.Linq.Table<ReminderDescr> ReminderDescrs
		{
			get
			{
				return this.GetTable<ReminderDescr>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ReminderExecute", IsComposable=true)]
		public object ReminderExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((object)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ReminderAdd")]
		public int ReminderAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExecuteLevel", DbType="Int")] System.Nullable<int> executeLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReminderTypeId", DbType="Int")] System.Nullable<int> reminderTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TriggerValue", DbType="Money")] System.Nullable<decimal> triggerValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReminderSetupId", DbType="Int")] ref System.Nullable<int> reminderSetupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, executeLevel, reminderTypeId, triggerValue, reminderSetupId);
			reminderSetupId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ReminderDelete")]
		public int ReminderDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReminderSetupId", DbType="Int")] System.Nullable<int> reminderSetupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reminderSetupId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
