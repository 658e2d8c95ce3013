#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolderSetup")]
	public partial class JobFolderSetupLower : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobFolderId;
		
		private string _Title;
		
		private int _FolderType;
		
		private bool _IsActive;
		
		private bool _IsOptional;
		
		private string _FolderRootPath;
		
		private string _FolderRootUnc;
		
		private bool _ShowInApp;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _StorageProviderId;
		
    #region Extensibility Method Definitions
    partial void OnJobFolderIdChanging(int value);
    partial void OnJobFolderIdChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnFolderTypeChanging(int value);
    partial void OnFolderTypeChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnIsOptionalChanging(bool value);
    partial void OnIsOptionalChanged();
    partial void OnFolderRootPathChanging(string value);
    partial void OnFolderRootPathChanged();
    partial void OnFolderRootUncChanging(string value);
    partial void OnFolderRootUncChanged();
    partial void OnShowInAppChanging(bool value);
    partial void OnShowInAppChanged();
    partial void OnTmpIdChanging(System.Nullable<int> value);
    partial void OnTmpIdChanged();
    partial void OnTmpCdChanging(string value);
    partial void OnTmpCdChanged();
    partial void OnUpdateResIdChanging(System.Nullable<int> value);
    partial void OnUpdateResIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnUpdateTypeChanging(System.Nullable<int> value);
    partial void OnUpdateTypeChanged();
    partial void OnStorageProviderIdChanging(System.Nullable<int> value);
    partial void OnStorageProviderIdChanged();
    #endregion

		public JobFolderSetupLower()
		{
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				if ((this._JobFolderId != value))
				{
					this.OnJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._JobFolderId = value;
					this.SendPropertyChanged("JobFolderId");
					this.OnJobFolderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderType", DbType="Int NOT NULL")]
		public int FolderType
		{
			get
			{
				return this._FolderType;
			}
			set
			{
				if ((this._FolderType != value))
				{
					this.OnFolderTypeChanging(value);
					this.SendPropertyChanging();
					this._FolderType = value;
					this.SendPropertyChanged("FolderType");
					this.OnFolderTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOptional", DbType="Bit NOT NULL")]
		public bool IsOptional
		{
			get
			{
				return this._IsOptional;
			}
			set
			{
				if ((this._IsOptional != value))
				{
					this.OnIsOptionalChanging(value);
					this.SendPropertyChanging();
					this._IsOptional = value;
					this.SendPropertyChanged("IsOptional");
					this.OnIsOptionalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRootPath", DbType="nvarchar(500)")]
		public string FolderRootPath
		{
			get
			{
				return this._FolderRootPath;
			}
			set
			{
				if ((this._FolderRootPath != value))
				{
					this.OnFolderRootPathChanging(value);
					this.SendPropertyChanging();
					this._FolderRootPath = value;
					this.SendPropertyChanged("FolderRootPath");
					this.OnFolderRootPathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRootUnc", DbType="nvarchar(500)")]
		public string FolderRootUnc
		{
			get
			{
				return this._FolderRootUnc;
			}
			set
			{
				if ((this._FolderRootUnc != value))
				{
					this.OnFolderRootUncChanging(value);
					this.SendPropertyChanging();
					this._FolderRootUnc = value;
					this.SendPropertyChanged("FolderRootUnc");
					this.OnFolderRootUncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInApp", DbType="Bit NOT NULL")]
		public bool ShowInApp
		{
			get
			{
				return this._ShowInApp;
			}
			set
			{
				if ((this._ShowInApp != value))
				{
					this.OnShowInAppChanging(value);
					this.SendPropertyChanging();
					this._ShowInApp = value;
					this.SendPropertyChanged("ShowInApp");
					this.OnShowInAppChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(50)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
		public System.Nullable<int> StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this.OnStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
					this.OnStorageProviderIdChanged();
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
		
		public override string ToString()
		{
		    return this.Title;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolder")]
	public partial class JobFolder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private int _JobFolderId;
		
		private bool _IsPrimary;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private int _RecId;
		
    #region Extensibility Method Definitions
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnJobFolderIdChanging(int value);
    partial void OnJobFolderIdChanged();
    partial void OnIsPrimaryChanging(bool value);
    partial void OnIsPrimaryChanged();
    partial void OnUpdateResIdChanging(System.Nullable<int> value);
    partial void OnUpdateResIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnUpdateTypeChanging(System.Nullable<int> value);
    partial void OnUpdateTypeChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    #endregion

		public JobFolder()
		{
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				if ((this._JobFolderId != value))
				{
					this.OnJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._JobFolderId = value;
					this.SendPropertyChanged("JobFolderId");
					this.OnJobFolderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this.OnIsPrimaryChanging(value);
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
					this.OnIsPrimaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepWatermark")]
	public partial class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private string _WatermarkName;
		
    #region Extensibility Method Definitions
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnWatermarkNameChanging(string value);
    partial void OnWatermarkNameChanged();
    #endregion

		public RepWatermark()
		{
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string WatermarkName
		{
			get
			{
				return this._WatermarkName;
			}
			set
			{
				if ((this._WatermarkName != value))
				{
					this.OnWatermarkNameChanging(value);
					this.SendPropertyChanging();
					this._WatermarkName = value;
					this.SendPropertyChanged("WatermarkName");
					this.OnWatermarkNameChanged();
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
		
		public override string ToString()
		{
		    return this.WatermarkName;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardJobPricePlanExpenceStatus")]
	public partial class DashboardJobPricePlanExpenceStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobName;
		
		private string _JobText;
		
		private int _ProjectManagerId;
		
		private string _ProjectManager;
		
		private int _JobStatusID;
		
		private short _CustTypeId;
		
		private System.Nullable<decimal> _ScheduleHours;
		
		private System.Nullable<decimal> _PriceHours;
		
		private System.Nullable<decimal> _TimeHours;
		
		private float _JobCompletePhase;
		
		private System.Nullable<decimal> _ScheduleVsTime;
		
		private System.Nullable<decimal> _PriceVsTime;
		
    #region Extensibility Method Definitions
    partial void OnCustIdChanging(int value);
    partial void OnCustIdChanged();
    partial void OnCustNameChanging(string value);
    partial void OnCustNameChanged();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnJobNameChanging(string value);
    partial void OnJobNameChanged();
    partial void OnJobTextChanging(string value);
    partial void OnJobTextChanged();
    partial void OnProjectManagerIdChanging(int value);
    partial void OnProjectManagerIdChanged();
    partial void OnProjectManagerChanging(string value);
    partial void OnProjectManagerChanged();
    partial void OnJobStatusIDChanging(int value);
    partial void OnJobStatusIDChanged();
    partial void OnCustTypeIdChanging(short value);
    partial void OnCustTypeIdChanged();
    partial void OnScheduleHoursChanging(System.Nullable<decimal> value);
    partial void OnScheduleHoursChanged();
    partial void OnPriceHoursChanging(System.Nullable<decimal> value);
    partial void OnPriceHoursChanged();
    partial void OnTimeHoursChanging(System.Nullable<decimal> value);
    partial void OnTimeHoursChanged();
    partial void OnJobCompletePhaseChanging(float value);
    partial void OnJobCompletePhaseChanged();
    partial void OnScheduleVsTimeChanging(System.Nullable<decimal> value);
    partial void OnScheduleVsTimeChanged();
    partial void OnPriceVsTimeChanging(System.Nullable<decimal> value);
    partial void OnPriceVsTimeChanged();
    #endregion

		public DashboardJobPricePlanExpenceStatus()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(513)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.OnJobTextChanging(value);
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
					this.OnJobTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerId", DbType="Int NOT NULL")]
		public int ProjectManagerId
		{
			get
			{
				return this._ProjectManagerId;
			}
			set
			{
				if ((this._ProjectManagerId != value))
				{
					this.OnProjectManagerIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectManagerId = value;
					this.SendPropertyChanged("ProjectManagerId");
					this.OnProjectManagerIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManager", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ProjectManager
        {
            get
            {
                return this._ProjectManager;
            }
            set
            {
                if ((this._ProjectManager != value))
                {
                    this.OnProjectManagerChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectManager = value;
                    this.SendPropertyChanged("ProjectManager");
                    this.OnProjectManagerChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduleHours", DbType="Money")]
		public System.Nullable<decimal> ScheduleHours
		{
			get
			{
				return this._ScheduleHours;
			}
			set
			{
				if ((this._ScheduleHours != value))
				{
					this.OnScheduleHoursChanging(value);
					this.SendPropertyChanging();
					this._ScheduleHours = value;
					this.SendPropertyChanged("ScheduleHours");
					this.OnScheduleHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceHours", DbType="Decimal(38,16)")]
		public System.Nullable<decimal> PriceHours
		{
			get
			{
				return this._PriceHours;
			}
			set
			{
				if ((this._PriceHours != value))
				{
					this.OnPriceHoursChanging(value);
					this.SendPropertyChanging();
					this._PriceHours = value;
					this.SendPropertyChanged("PriceHours");
					this.OnPriceHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeHours", DbType="Money")]
		public System.Nullable<decimal> TimeHours
		{
			get
			{
				return this._TimeHours;
			}
			set
			{
				if ((this._TimeHours != value))
				{
					this.OnTimeHoursChanging(value);
					this.SendPropertyChanging();
					this._TimeHours = value;
					this.SendPropertyChanged("TimeHours");
					this.OnTimeHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCompletePhase", DbType="Real NOT NULL")]
		public float JobCompletePhase
		{
			get
			{
				return this._JobCompletePhase;
			}
			set
			{
				if ((this._JobCompletePhase != value))
				{
					this.OnJobCompletePhaseChanging(value);
					this.SendPropertyChanging();
					this._JobCompletePhase = value;
					this.SendPropertyChanged("JobCompletePhase");
					this.OnJobCompletePhaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduleVsTime", DbType="Money")]
		public System.Nullable<decimal> ScheduleVsTime
		{
			get
			{
				return this._ScheduleVsTime;
			}
			set
			{
				if ((this._ScheduleVsTime != value))
				{
					this.OnScheduleVsTimeChanging(value);
					this.SendPropertyChanging();
					this._ScheduleVsTime = value;
					this.SendPropertyChanged("ScheduleVsTime");
					this.OnScheduleVsTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceVsTime", DbType="Decimal(38,7)")]
		public System.Nullable<decimal> PriceVsTime
		{
			get
			{
				return this._PriceVsTime;
			}
			set
			{
				if ((this._PriceVsTime != value))
				{
					this.OnPriceVsTimeChanging(value);
					this.SendPropertyChanging();
					this._PriceVsTime = value;
					this.SendPropertyChanged("PriceVsTime");
					this.OnPriceVsTimeChanged();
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
