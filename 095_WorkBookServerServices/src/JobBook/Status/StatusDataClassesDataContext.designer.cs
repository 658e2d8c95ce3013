#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Status
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using CustComp = WorkBook.Server.Services.Setup.CompanySettings.CustComp;
	using CustGrp = WorkBook.Server.Services.Topbar.JobProperty.CustGrp;
	using CustSegment = WorkBook.Server.Services.Topbar.JobProperty.CustSegment;
	using DimResult = WorkBook.Server.Services.Topbar.JobProperty.DimResult;
	using ResAccess = WorkBook.Server.Services.JobBook.JobExpenditure.ResAccess;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class StatusDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion

		public StatusDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public StatusDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public StatusDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public StatusDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public StatusDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Division> Divisions
		{
			get
			{
				return this.GetTable<Division>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<Region> Regions
		{
			get
			{
				return this.GetTable<Region>();
			}
		}
		
		public System.Data.Linq.Table<Platform> Platforms
		{
			get
			{
				return this.GetTable<Platform>();
			}
		}
		
		public System.Data.Linq.Table<CustGrp> CustGrps
		{
			get
			{
				return this.GetTable<CustGrp>();
			}
		}
		
		public System.Data.Linq.Table<CustSegment> CustSegments
		{
			get
			{
				return this.GetTable<CustSegment>();
			}
		}
		
		public System.Data.Linq.Table<QualityLevel> QualityLevels
		{
			get
			{
				return this.GetTable<QualityLevel>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<Ref> Refs
		{
			get
			{
				return this.GetTable<Ref>();
			}
		}
		
		public System.Data.Linq.Table<FinDimSetupColumnListItem> FinDimSetupColumnListItems
		{
			get
			{
				return this.GetTable<FinDimSetupColumnListItem>();
			}
		}
		
		public System.Data.Linq.Table<DimResult> DimResults
		{
			get
			{
				return this.GetTable<DimResult>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<CustComp> CustComps
		{
			get
			{
				return this.GetTable<CustComp>();
			}
		}
		
		public System.Data.Linq.Table<JobCustomerListView> JobCustomerListViews
		{
			get
			{
				return this.GetTable<JobCustomerListView>();
			}
		}
		
		public System.Data.Linq.Table<wbEnum> wbEnums
		{
			get
			{
				return this.GetTable<wbEnum>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<wbEnumTable> wbEnumTables
		{
			get
			{
				return this.GetTable<wbEnumTable>();
			}
		}
		
		public System.Data.Linq.Table<JobFolderList> JobFolderLists
		{
			get
			{
				return this.GetTable<JobFolderList>();
			}
		}
		
		public System.Data.Linq.Table<JobStatus> JobStatus
		{
			get
			{
				return this.GetTable<JobStatus>();
			}
		}
		
		public System.Data.Linq.Table<DimData> DimDatas
		{
			get
			{
				return this.GetTable<DimData>();
			}
		}
		
		public System.Data.Linq.Table<RefData> RefDatas
		{
			get
			{
				return this.GetTable<RefData>();
			}
		}
		
		public System.Data.Linq.Table<RefSPResult> RefSPResults
		{
			get
			{
				return this.GetTable<RefSPResult>();
			}
		}
		
		public System.Data.Linq.Table<BonusSumation> BonusSumations
		{
			get
			{
				return this.GetTable<BonusSumation>();
			}
		}
		
		public System.Data.Linq.Table<DistributeOverview> DistributeOverviews
		{
			get
			{
				return this.GetTable<DistributeOverview>();
			}
		}
		
		public System.Data.Linq.Table<JobBonus> JobBonus
		{
			get
			{
				return this.GetTable<JobBonus>();
			}
		}
		
		public System.Data.Linq.Table<JobTeam> JobTeams
		{
			get
			{
				return this.GetTable<JobTeam>();
			}
		}
		
		public System.Data.Linq.Table<Resource> Resources
		{
			get
			{
				return this.GetTable<Resource>();
			}
		}
		
		public System.Data.Linq.Table<JobExpTotal> JobExpTotals
		{
			get
			{
				return this.GetTable<JobExpTotal>();
			}
		}
		
		public System.Data.Linq.Table<TasklistAllowTimeEntry> TasklistAllowTimeEntries
		{
			get
			{
				return this.GetTable<TasklistAllowTimeEntry>();
			}
		}
		
		public System.Data.Linq.Table<TimeTariff> TimeTariffs
		{
			get
			{
				return this.GetTable<TimeTariff>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManMoveCust")]
		public int JobManMoveCust([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToCustId", DbType="Int")] System.Nullable<int> toCustId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToProjectId", DbType="Int")] System.Nullable<int> toProjectId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PreCheckOnly", DbType="Bit")] System.Nullable<bool> preCheckOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, toCustId, toProjectId, preCheckOnly);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobFolderUncList", IsComposable=true)]
		public IQueryable<GetJobFolderUncListResult> GetJobFolderUncList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPortalUser", DbType="Bit")] System.Nullable<bool> isPortalUser)
		{
			return this.CreateMethodCallQuery<GetJobFolderUncListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, isPortalUser);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddJobCheck")]
		public int TimeRegAddJobCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Empid", DbType="Int")] System.Nullable<int> empid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowAddJob", DbType="Bit")] ref System.Nullable<bool> allowAddJob, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskExists", DbType="Int")] ref System.Nullable<int> taskExists, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDate", DbType="DateTime")] System.Nullable<System.DateTime> regDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empid, jobId, allowAddJob, taskExists, regDate);
			allowAddJob = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			taskExists = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddTaskWeek")]
		public int TimeRegAddTaskWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegHrs", DbType="Money")] System.Nullable<decimal> regHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDescr", DbType="NVarChar(MAX)")] string regDescr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Traffic", DbType="Bit")] System.Nullable<bool> traffic, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceReg", DbType="Bit")] System.Nullable<bool> absenceReg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(255)")] string internalDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TariffId", DbType="Int")] System.Nullable<int> tariffId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, jobId, taskId, aId, date, regHrs, regDescr, seqNo, traffic, absenceReg, internalDescription, tariffId);
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManJobStatusChangeChk")]
		public int JobManJobStatusChangeChk([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromStat", DbType="Int")] System.Nullable<int> fromStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToStat", DbType="Int")] System.Nullable<int> toStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowChange", DbType="Bit")] ref System.Nullable<bool> allowChange, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoNotRaiseErrors", DbType="Bit")] System.Nullable<bool> doNotRaiseErrors)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromStat, toStat, acceptWriteoff, allowChange, newJobCloseDate, doNotRaiseErrors);
			allowChange = ((System.Nullable<bool>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobStatusChange")]
		public int JobStatusChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobStatusId", DbType="Int")] System.Nullable<int> newJobStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobStatusId, acceptWriteoff, newJobCloseDate);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
