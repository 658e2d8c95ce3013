#pragma warning disable 1591

namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskListEtcRequest")]
	public partial class TaskListEtcRequest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskResId;
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobID;
		
		private int _JobStatusID;
		
		private string _JobName;
		
		private System.Nullable<int> _TNo;
		
		private string _TName;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _EmpName;
		
		private int _TaskId;
		
		private System.Nullable<decimal> _HrsEstRem;
		
		private decimal _Hrs;
		
		private decimal _HrsTimeReg;
		
		private int _ProjectManagerResourceId;
		
		private System.Nullable<int> _TaskResponsibleResouceId;

        private System.Nullable<int> _ProductionManagerEmpId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnTaskResIdChanging(int value);
		partial void OnTaskResIdChanged();
		partial void OnCustIdChanging(int value);
		partial void OnCustIdChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnJobStatusIDChanging(int value);
		partial void OnJobStatusIDChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnTNoChanging(System.Nullable<int> value);
		partial void OnTNoChanged();
		partial void OnTNameChanging(string value);
		partial void OnTNameChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnEmpNameChanging(string value);
		partial void OnEmpNameChanged();
		partial void OnTaskIdChanging(int value);
		partial void OnTaskIdChanged();
		partial void OnHrsEstRemChanging(System.Nullable<decimal> value);
		partial void OnHrsEstRemChanged();
		partial void OnHrsChanging(decimal value);
		partial void OnHrsChanged();
		partial void OnHrsTimeRegChanging(decimal value);
		partial void OnHrsTimeRegChanged();
		partial void OnProjectManagerResourceIdChanging(int value);
		partial void OnProjectManagerResourceIdChanged();
		partial void OnTaskResponsibleResouceIdChanging(System.Nullable<int> value);
		partial void OnTaskResponsibleResouceIdChanged();
		partial void OnProductionManagerEmpIdChanging(System.Nullable<int> value);
		partial void OnProductionManagerEmpIdChanged();
		#endregion
		
		public TaskListEtcRequest()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.OnTaskResIdChanging(value);
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
					this.OnTaskResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductionManagerEmpId", DbType = "Int")]
        public System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._ProductionManagerEmpId;
            }
            set
            {
                if ((this._ProductionManagerEmpId != value))
                {
                    this.OnProductionManagerEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._ProductionManagerEmpId = value;
                    this.SendPropertyChanged("ProductionManagerEmpId");
                    this.OnProductionManagerEmpIdChanged();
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
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.OnTNoChanging(value);
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
					this.OnTNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.OnTNameChanging(value);
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
					this.OnTNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem
		{
			get
			{
				return this._HrsEstRem;
			}
			set
			{
				if ((this._HrsEstRem != value))
				{
					this.OnHrsEstRemChanging(value);
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
					this.OnHrsEstRemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money NOT NULL")]
		public decimal Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				if ((this._Hrs != value))
				{
					this.OnHrsChanging(value);
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
					this.OnHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
		public decimal HrsTimeReg
		{
			get
			{
				return this._HrsTimeReg;
			}
			set
			{
				if ((this._HrsTimeReg != value))
				{
					this.OnHrsTimeRegChanging(value);
					this.SendPropertyChanging();
					this._HrsTimeReg = value;
					this.SendPropertyChanged("HrsTimeReg");
					this.OnHrsTimeRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerResourceId", DbType="Int NOT NULL")]
		public int ProjectManagerResourceId
		{
			get
			{
				return this._ProjectManagerResourceId;
			}
			set
			{
				if ((this._ProjectManagerResourceId != value))
				{
					this.OnProjectManagerResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectManagerResourceId = value;
					this.SendPropertyChanged("ProjectManagerResourceId");
					this.OnProjectManagerResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleResouceId", DbType="Int")]
		public System.Nullable<int> TaskResponsibleResouceId
		{
			get
			{
				return this._TaskResponsibleResouceId;
			}
			set
			{
				if ((this._TaskResponsibleResouceId != value))
				{
					this.OnTaskResponsibleResouceIdChanging(value);
					this.SendPropertyChanging();
					this._TaskResponsibleResouceId = value;
					this.SendPropertyChanged("TaskResponsibleResouceId");
					this.OnTaskResponsibleResouceIdChanged();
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
		
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobListTicketCoupon")]
	public partial class JobListTicketCoupon : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobName;
		
		private int _JobStatusID;
		
		private System.DateTime _JobEndDate;
		
		private float _CompletePhase;
		
		private bool _IsBillable;
		
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private bool _CustIsActive;
		
		private int _ProjectId;
		
		private string _ProjectName;
		
		private int _CompID;
		
		private string _CompInitial;
		
		private int _ProjectManagerResourceId;
		
		private string _ProjectManagerName;
		
		private string _ProjectManagerInitial;
		
		private System.Nullable<int> _TicketCouponType;
		
		private string _CouponTypeDescr;
		
		private System.Nullable<decimal> _CouponHours;
		
		private System.Nullable<decimal> _ProgressHours;
		
		private System.Nullable<decimal> _UsedHours;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _CouponSale;
		
		private System.Nullable<decimal> _ProgressSale;
		
		private System.Nullable<decimal> _UsedSale;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnJobStatusIDChanging(int value);
		partial void OnJobStatusIDChanged();
		partial void OnJobEndDateChanging(System.DateTime value);
		partial void OnJobEndDateChanged();
		partial void OnCompletePhaseChanging(float value);
		partial void OnCompletePhaseChanged();
		partial void OnIsBillableChanging(bool value);
		partial void OnIsBillableChanged();
		partial void OnCustIdChanging(int value);
		partial void OnCustIdChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnCustTypeIdChanging(short value);
		partial void OnCustTypeIdChanged();
		partial void OnCustIsActiveChanging(bool value);
		partial void OnCustIsActiveChanged();
		partial void OnProjectIdChanging(int value);
		partial void OnProjectIdChanged();
		partial void OnProjectNameChanging(string value);
		partial void OnProjectNameChanged();
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnCompInitialChanging(string value);
		partial void OnCompInitialChanged();
		partial void OnProjectManagerResourceIdChanging(int value);
		partial void OnProjectManagerResourceIdChanged();
		partial void OnProjectManagerNameChanging(string value);
		partial void OnProjectManagerNameChanged();
		partial void OnProjectManagerInitialChanging(string value);
		partial void OnProjectManagerInitialChanged();
		partial void OnTicketCouponTypeChanging(System.Nullable<int> value);
		partial void OnTicketCouponTypeChanged();
		partial void OnCouponTypeDescrChanging(string value);
		partial void OnCouponTypeDescrChanged();
		partial void OnCouponHoursChanging(System.Nullable<decimal> value);
		partial void OnCouponHoursChanged();
		partial void OnProgressHoursChanging(System.Nullable<decimal> value);
		partial void OnProgressHoursChanged();
		partial void OnUsedHoursChanging(System.Nullable<decimal> value);
		partial void OnUsedHoursChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		partial void OnCouponSaleChanging(System.Nullable<decimal> value);
		partial void OnCouponSaleChanged();
		partial void OnProgressSaleChanging(System.Nullable<decimal> value);
		partial void OnProgressSaleChanged();
		partial void OnUsedSaleChanging(System.Nullable<decimal> value);
		partial void OnUsedSaleChanged();
		#endregion
		
		public JobListTicketCoupon()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
		public System.DateTime JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				if ((this._JobEndDate != value))
				{
					this.OnJobEndDateChanging(value);
					this.SendPropertyChanging();
					this._JobEndDate = value;
					this.SendPropertyChanged("JobEndDate");
					this.OnJobEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.OnIsBillableChanging(value);
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
					this.OnIsBillableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(252) NOT NULL", CanBeNull=false)]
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
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.OnCustTypeIdChanging(value);
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
					this.OnCustTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustIsActive", DbType="Bit NOT NULL")]
		public bool CustIsActive
		{
			get
			{
				return this._CustIsActive;
			}
			set
			{
				if ((this._CustIsActive != value))
				{
					this.OnCustIsActiveChanging(value);
					this.SendPropertyChanging();
					this._CustIsActive = value;
					this.SendPropertyChanged("CustIsActive");
					this.OnCustIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
		public int ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.OnProjectIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
					this.OnProjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string ProjectName
		{
			get
			{
				return this._ProjectName;
			}
			set
			{
				if ((this._ProjectName != value))
				{
					this.OnProjectNameChanging(value);
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
					this.OnProjectNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.OnCompInitialChanging(value);
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
					this.OnCompInitialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerResourceId", DbType="Int NOT NULL")]
		public int ProjectManagerResourceId
		{
			get
			{
				return this._ProjectManagerResourceId;
			}
			set
			{
				if ((this._ProjectManagerResourceId != value))
				{
					this.OnProjectManagerResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectManagerResourceId = value;
					this.SendPropertyChanged("ProjectManagerResourceId");
					this.OnProjectManagerResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerName", DbType="NVarChar(255)")]
		public string ProjectManagerName
		{
			get
			{
				return this._ProjectManagerName;
			}
			set
			{
				if ((this._ProjectManagerName != value))
				{
					this.OnProjectManagerNameChanging(value);
					this.SendPropertyChanging();
					this._ProjectManagerName = value;
					this.SendPropertyChanged("ProjectManagerName");
					this.OnProjectManagerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerInitial", DbType="NVarChar(50)")]
		public string ProjectManagerInitial
		{
			get
			{
				return this._ProjectManagerInitial;
			}
			set
			{
				if ((this._ProjectManagerInitial != value))
				{
					this.OnProjectManagerInitialChanging(value);
					this.SendPropertyChanging();
					this._ProjectManagerInitial = value;
					this.SendPropertyChanged("ProjectManagerInitial");
					this.OnProjectManagerInitialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCouponType", DbType="Int")]
		public System.Nullable<int> TicketCouponType
		{
			get
			{
				return this._TicketCouponType;
			}
			set
			{
				if ((this._TicketCouponType != value))
				{
					this.OnTicketCouponTypeChanging(value);
					this.SendPropertyChanging();
					this._TicketCouponType = value;
					this.SendPropertyChanged("TicketCouponType");
					this.OnTicketCouponTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CouponTypeDescr", DbType="NVarChar(1014)")]
		public string CouponTypeDescr
		{
			get
			{
				return this._CouponTypeDescr;
			}
			set
			{
				if ((this._CouponTypeDescr != value))
				{
					this.OnCouponTypeDescrChanging(value);
					this.SendPropertyChanging();
					this._CouponTypeDescr = value;
					this.SendPropertyChanged("CouponTypeDescr");
					this.OnCouponTypeDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CouponHours", DbType="Decimal(25,13)")]
		public System.Nullable<decimal> CouponHours
		{
			get
			{
				return this._CouponHours;
			}
			set
			{
				if ((this._CouponHours != value))
				{
					this.OnCouponHoursChanging(value);
					this.SendPropertyChanging();
					this._CouponHours = value;
					this.SendPropertyChanged("CouponHours");
					this.OnCouponHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressHours", DbType="Decimal(38,13)")]
		public System.Nullable<decimal> ProgressHours
		{
			get
			{
				return this._ProgressHours;
			}
			set
			{
				if ((this._ProgressHours != value))
				{
					this.OnProgressHoursChanging(value);
					this.SendPropertyChanging();
					this._ProgressHours = value;
					this.SendPropertyChanged("ProgressHours");
					this.OnProgressHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedHours", DbType="Decimal(25,13)")]
		public System.Nullable<decimal> UsedHours
		{
			get
			{
				return this._UsedHours;
			}
			set
			{
				if ((this._UsedHours != value))
				{
					this.OnUsedHoursChanging(value);
					this.SendPropertyChanging();
					this._UsedHours = value;
					this.SendPropertyChanged("UsedHours");
					this.OnUsedHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CouponSale", DbType="Decimal(25,13)")]
		public System.Nullable<decimal> CouponSale
		{
			get
			{
				return this._CouponSale;
			}
			set
			{
				if ((this._CouponSale != value))
				{
					this.OnCouponSaleChanging(value);
					this.SendPropertyChanging();
					this._CouponSale = value;
					this.SendPropertyChanged("CouponSale");
					this.OnCouponSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressSale", DbType="Decimal(38,11)")]
		public System.Nullable<decimal> ProgressSale
		{
			get
			{
				return this._ProgressSale;
			}
			set
			{
				if ((this._ProgressSale != value))
				{
					this.OnProgressSaleChanging(value);
					this.SendPropertyChanging();
					this._ProgressSale = value;
					this.SendPropertyChanged("ProgressSale");
					this.OnProgressSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedSale", DbType="Decimal(27,13)")]
		public System.Nullable<decimal> UsedSale
		{
			get
			{
				return this._UsedSale;
			}
			set
			{
				if ((this._UsedSale != value))
				{
					this.OnUsedSaleChanging(value);
					this.SendPropertyChanging();
					this._UsedSale = value;
					this.SendPropertyChanged("UsedSale");
					this.OnUsedSaleChanged();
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
