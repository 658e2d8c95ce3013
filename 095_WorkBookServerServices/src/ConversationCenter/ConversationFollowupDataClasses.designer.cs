namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ConversationFollowupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		public ConversationFollowupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ConversationFollowupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ConversationFollowupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ConversationFollowupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ConversationFollowupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<CollectedDataView> CollectedDataViews
		{
			get
			{
				return this.GetTable<CollectedDataView>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Ress2> Ress2s
		{
			get
			{
				return this.GetTable<Ress2>();
			}
		}
		
		public System.Data.Linq.Table<BillableCustomerJobsReadyForInvoicing> BillableCustomerJobsReadyForInvoicings
		{
			get
			{
				return this.GetTable<BillableCustomerJobsReadyForInvoicing>();
			}
		}
		
		public System.Data.Linq.Table<BillableCustomerOpenPriceEstimate> BillableCustomerOpenPriceEstimates
		{
			get
			{
				return this.GetTable<BillableCustomerOpenPriceEstimate>();
			}
		}
		
		public System.Data.Linq.Table<TaskRe2> TaskRe2s
		{
			get
			{
				return this.GetTable<TaskRe2>();
			}
		}
		
		public System.Data.Linq.Table<TaskListEtcRequest> TaskListEtcRequests
		{
			get
			{
				return this.GetTable<TaskListEtcRequest>();
			}
		}
		
		public System.Data.Linq.Table<JobListTicketCoupon> JobListTicketCoupons
		{
			get
			{
				return this.GetTable<JobListTicketCoupon>();
			}
		}
		
		public System.Data.Linq.Table<JobPricePaymentScheduleFollowUpView> JobPricePaymentScheduleFollowUpViews
		{
			get
			{
				return this.GetTable<JobPricePaymentScheduleFollowUpView>();
			}
		}
		
		public System.Data.Linq.Table<OpenJobInvoice> OpenJobInvoices
		{
			get
			{
				return this.GetTable<OpenJobInvoice>();
			}
		}
		
		public System.Data.Linq.Table<OpenPurchaseOrder> OpenPurchaseOrders
		{
			get
			{
				return this.GetTable<OpenPurchaseOrder>();
			}
		}
		
		public System.Data.Linq.Table<MissingTimeRegFollowupView> MissingTimeRegFollowupViews
		{
			get
			{
				return this.GetTable<MissingTimeRegFollowupView>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegDayApprove> TimeRegDayApproves
		{
			get
			{
				return this.GetTable<TimeRegDayApprove>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoice> JobInvoices
		{
			get
			{
				return this.GetTable<JobInvoice>();
			}
		}
		
		public System.Data.Linq.Table<TaskWithExpiredEndDate> TaskWithExpiredEndDates
		{
			get
			{
				return this.GetTable<TaskWithExpiredEndDate>();
			}
		}
		
		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoicesReadyForPrint> JobInvoicesReadyForPrints
		{
			get
			{
				return this.GetTable<JobInvoicesReadyForPrint>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobStatusChange")]
		public int JobStatusChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobStatusId", DbType="Int")] System.Nullable<int> newJobStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobStatusId, acceptWriteoff);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskEtcRequestUpdate")]
		public int TaskEtcRequestUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptRequest", DbType="Bit")] System.Nullable<bool> acceptRequest)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, acceptRequest);
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public partial class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private EntityRef<RessProjekter> _RessProjekter;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCustIdChanging(int value);
    partial void OnCustIdChanged();
    partial void OncustNameChanging(string value);
    partial void OncustNameChanged();
    #endregion
		
		public Cust()
		{
			this._RessProjekter = default(EntityRef<RessProjekter>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.OncustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OncustNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_RessProjekter", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						previousValue.Cust = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Cust = this;
						this._CustId = value.RessID;
					}
					else
					{
						this._CustId = default(int);
					}
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private string _EmpName;
		
		private EntityRef<Job> _Job;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnEmpIdChanging(int value);
    partial void OnEmpIdChanged();
    partial void OnEmpNameChanging(string value);
    partial void OnEmpNameChanged();
    #endregion
		
		public Emp()
		{
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Emp", Storage="_Job", ThisKey="EmpId", OtherKey="JobAnsvarID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.Emp = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.Emp = this;
						this._EmpId = value.JobAnsvarID;
					}
					else
					{
						this._EmpId = default(int);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Job.JobMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		internal sealed class JobMetadata
		{
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Emp Emp
			{
				get;
				set;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public RessProjekter RessProjekter
			{
				get;
				set;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Ress2 Ress2
			{
				get;
				set;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Comp Comp
			{
				get;
				set;
			}
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _ProjektID;
		
		private int _JobStatusID;
		
		private System.DateTime _AfslutningsDato;
		
		private int _JobAnsvarID;

		private float _CompletePhase;

		private int _SelID;
		
		private int _JournNo;
		
		private EntityRef<Emp> _Emp;
		
		private EntityRef<RessProjekter> _RessProjekters;
		
		private EntityRef<Comp> _Comps;
		
		private EntityRef<Ress2> _Ress2s;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnJobNavnChanging(string value);
    partial void OnJobNavnChanged();
    partial void OnProjektIDChanging(int value);
    partial void OnProjektIDChanged();
    partial void OnJobStatusIDChanging(int value);
    partial void OnJobStatusIDChanged();
    partial void OnAfslutningsDatoChanging(System.DateTime value);
    partial void OnAfslutningsDatoChanged();
    partial void OnJobAnsvarIDChanging(int value);
    partial void OnJobAnsvarIDChanged();
    partial void OnCompletePhaseChanging(float value);
    partial void OnCompletePhaseChanged();
    partial void OnSelIDChanging(int value);
    partial void OnSelIDChanged();
    partial void OnJournNoChanging(int value);
    partial void OnJournNoChanged();
    #endregion
		
		public Job()
		{
			this._Emp = default(EntityRef<Emp>);
			this._RessProjekters = default(EntityRef<RessProjekter>);
			this._Comps = default(EntityRef<Comp>);
			this._Ress2s = default(EntityRef<Ress2>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AfslutningsDato
		{
			get
			{
				return this._AfslutningsDato;
			}
			set
			{
				if ((this._AfslutningsDato != value))
				{
					this.OnAfslutningsDatoChanging(value);
					this.SendPropertyChanging();
					this._AfslutningsDato = value;
					this.SendPropertyChanged("AfslutningsDato");
					this.OnAfslutningsDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobAnsvarID
		{
			get
			{
				return this._JobAnsvarID;
			}
			set
			{
				if ((this._JobAnsvarID != value))
				{
					this.OnJobAnsvarIDChanging(value);
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
					this.OnJobAnsvarIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public float CompletePhase
		{
			get
			{
				return this._CompletePhase;
			}
			set
			{
				if ((this._CompletePhase != value))
				{
					this.OnCompletePhaseChanging(value);
					this.SendPropertyChanging();
					this._CompletePhase = value;
					this.SendPropertyChanged("CompletePhase");
					this.OnCompletePhaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Emp", Storage="_Emp", ThisKey="JobAnsvarID", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp Emp
		{
			get
			{
				return this._Emp.Entity;
			}
			set
			{
				Emp previousValue = this._Emp.Entity;
				if (((previousValue != value) 
							|| (this._Emp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Emp.Entity = null;
						previousValue.Job = null;
					}
					this._Emp.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("Emp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_RessProjekters", ThisKey="ProjektID", OtherKey="ProjektID", IsUnique=true, IsForeignKey=false)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekters.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekters.Entity;
				if (((previousValue != value) 
							|| (this._RessProjekters.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessProjekters.Entity = null;
						previousValue.Job = null;
					}
					this._RessProjekters.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Comp", Storage="_Comps", ThisKey="SelID", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
		public Comp Comps
		{
			get
			{
				return this._Comps.Entity;
			}
			set
			{
				Comp previousValue = this._Comps.Entity;
				if (((previousValue != value) 
							|| (this._Comps.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Comps.Entity = null;
						previousValue.Job = null;
					}
					this._Comps.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("Comps");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Ress2", Storage="_Ress2s", ThisKey="JobAnsvarID", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress2 Ress2s
		{
			get
			{
				return this._Ress2s.Entity;
			}
			set
			{
				Ress2 previousValue = this._Ress2s.Entity;
				if (((previousValue != value) 
							|| (this._Ress2s.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress2s.Entity = null;
						previousValue.Job = null;
					}
					this._Ress2s.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("Ress2s");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
