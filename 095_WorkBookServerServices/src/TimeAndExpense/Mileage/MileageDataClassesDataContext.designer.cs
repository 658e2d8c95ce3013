namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MileageDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public MileageDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MileageDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MileageDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MileageDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MileageDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<DriveLocation> DriveLocations
		{
			get
			{
				return this.GetTable<DriveLocation>();
			}
		}
		
		public System.Data.Linq.Table<Customer> Customers
		{
			get
			{
				return this.GetTable<Customer>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<JobDriveRegistation> JobDriveRegistations
		{
			get
			{
				return this.GetTable<JobDriveRegistation>();
			}
		}
		
		public System.Data.Linq.Table<CustomerJobList> CustomerJobLists
		{
			get
			{
				return this.GetTable<CustomerJobList>();
			}
		}
		
		public System.Data.Linq.Table<EmpJobAccess> EmpJobAccesses
		{
			get
			{
				return this.GetTable<EmpJobAccess>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<JobDriveReg> JobDriveRegs
		{
			get
			{
				return this.GetTable<JobDriveReg>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<CustomMileageResult> CustomMileageResults
		{
			get
			{
				return this.GetTable<CustomMileageResult>();
			}
		}
		
		public System.Data.Linq.Table<JobListForMileage> JobListForMileages
		{
			get
			{
				return this.GetTable<JobListForMileage>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<JobMileage> JobMileages
		{
			get
			{
				return this.GetTable<JobMileage>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		public System.Data.Linq.Table<MileageRate> MileageRates
		{
			get
			{
				return this.GetTable<MileageRate>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<JobMileageList> JobMileageLists
		{
			get
			{
				return this.GetTable<JobMileageList>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DriveRegApproveUser")]
		public int DriveRegApproveUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobDriveRegId", DbType="Int")] System.Nullable<int> jobDriveRegId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, isUpdated, jobDriveRegId);
			isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowVouchRegJob", IsComposable=true)]
		public System.Nullable<bool> AllowVouchRegJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, postDate).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DriveRegDuplicate")]
		public int DriveRegDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyId", DbType="Int")] System.Nullable<int> copyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="Int")] ref System.Nullable<int> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyId, newId);
			newId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="nvarchar(255)")] string nameOrNumber)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDriveRegAdd")]
		public int JobDriveRegAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, jobId, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageAdd")]
		public int JobMileageAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TripDate", DbType="DateTime")] System.Nullable<System.DateTime> tripDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeePaymentSettlementType", DbType="Int")] System.Nullable<int> employeePaymentSettlementType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartLocationId", DbType="Int")] System.Nullable<int> startLocationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndLocationId", DbType="Int")] System.Nullable<int> endLocationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DistanceOneWay", DbType="Decimal(18,2)")] System.Nullable<decimal> distanceOneWay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OneWay", DbType="Bit")] System.Nullable<bool> oneWay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(200)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] ref System.Nullable<int> jobMileageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, employeeId, tripDate, employeePaymentSettlementType, startLocationId, endLocationId, distanceOneWay, oneWay, comment, jobMileageId);
			jobMileageId = ((System.Nullable<int>)(result.GetParameterValue(10)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageDelete")]
		public int JobMileageDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageChangeJob")]
		public int JobMileageChangeJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId, jobId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageApprove")]
		public int JobMileageApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDriveLocationsRefDistance")]
		public int GetDriveLocationsRefDistance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LocA", DbType="Int")] System.Nullable<int> locA, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LocB", DbType="Int")] System.Nullable<int> locB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Distance", DbType="Money")] ref System.Nullable<decimal> distance, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowEdit", DbType="Bit")] ref System.Nullable<bool> allowEdit)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, locA, locB, distance, allowEdit);
			distance = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			allowEdit = ((System.Nullable<bool>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageDuplicate")]
		public int JobMileageDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyJobMileageId", DbType="Int")] System.Nullable<int> copyJobMileageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] ref System.Nullable<int> jobMileageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyJobMileageId, jobMileageId);
			jobMileageId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobListForMileageEntry", IsComposable=true)]
		public IQueryable<JobListForMileage> GetJobListForMileageEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			return this.CreateMethodCallQuery<JobListForMileage>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}
	}
}
#pragma warning restore 1591
