#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class CapacityProfileDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion

		public CapacityProfileDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public CapacityProfileDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CapacityProfileDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CapacityProfileDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CapacityProfileDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ResCapProfile> ResCapProfiles
		{
			get
			{
				return this.GetTable<ResCapProfile>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<StartDate> StartDates
		{
			get
			{
				return this.GetTable<StartDate>();
			}
		}
		
		public System.Data.Linq.Table<CapView> CapViews
		{
			get
			{
				return this.GetTable<CapView>();
			}
		}
		
		public System.Data.Linq.Table<FlexDay> FlexDays
		{
			get
			{
				return this.GetTable<FlexDay>();
			}
		}
		
		public System.Data.Linq.Table<Capacity> Capacities
		{
			get
			{
				return this.GetTable<Capacity>();
			}
		}
		
		public System.Data.Linq.Table<CapProfile> CapProfiles
		{
			get
			{
				return this.GetTable<CapProfile>();
			}
		}
		
		public System.Data.Linq.Table<MaxBooking> MaxBookings
		{
			get
			{
				return this.GetTable<MaxBooking>();
			}
		}
		
		public System.Data.Linq.Table<FlexListResult> FlexListResults
		{
			get
			{
				return this.GetTable<FlexListResult>();
			}
		}
		
		public System.Data.Linq.Table<ViewType> ViewTypes
		{
			get
			{
				return this.GetTable<ViewType>();
			}
		}
		
		public System.Data.Linq.Table<ResCapProfileStandard> ResCapProfileStandards
		{
			get
			{
				return this.GetTable<ResCapProfileStandard>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpCalcFlexList")]
		public ISingleResult<FlexListResult> EmpCalcFlexList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId);
			return ((ISingleResult<FlexListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCapProfileHandling")]
		public int ResCapProfileHandling([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="Int")] System.Nullable<int> action, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValidFrom", DbType="DateTime")] System.Nullable<System.DateTime> validFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewValidFrom", DbType="DateTime")] System.Nullable<System.DateTime> newValidFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyResId", DbType="Int")] System.Nullable<int> copyResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExecuteCapSchedTask", DbType="Bit")] System.Nullable<bool> executeCapSchedTask)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, action, resId, validFrom, newValidFrom, isUpdated, copyResId, executeCapSchedTask);
			isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FlexAdjustUpdate")]
		public int FlexAdjustUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Flex", DbType="Money")] System.Nullable<decimal> flex)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, date, flex);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
