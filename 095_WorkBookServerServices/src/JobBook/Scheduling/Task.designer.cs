#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _TaskId;
		
		private int _PlanId;
		
		private int _PhsNo;
		
		private System.Nullable<int> _TNo;
		
		private string _TName;
		
		private string _TNote;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _StartTime;
		
		private int _WorkDays;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _EndTime;
		
		private int _TStatus;
		
		private System.Nullable<int> _BookingMethod;
		
		private int _BookingStatus;
		
		private bool _Milestone;
		
		private int _PriorityID;
		
		private bool _SuppTxtRequested;
		
		private int _TColourID;
		
		private bool _TVis;
		
		private bool _SchedLock;
		
		private System.Nullable<int> _TaskTypeId;
		
		private bool _DropCapRecalc;
		
		private System.Nullable<int> _TBefore;
		
		private bool _HasResAttached;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateEmpId;
		
		private System.Nullable<int> _UpdateEmpId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private string _GUID;
		
		private System.Nullable<int> _TaskResponsibleResouceId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnTaskIdChanging(int value);
		partial void OnTaskIdChanged();
		partial void OnPlanIdChanging(int value);
		partial void OnPlanIdChanged();
		partial void OnPhsNoChanging(int value);
		partial void OnPhsNoChanged();
		partial void OnTNoChanging(System.Nullable<int> value);
		partial void OnTNoChanged();
		partial void OnTNameChanging(string value);
		partial void OnTNameChanged();
		partial void OnTNoteChanging(string value);
		partial void OnTNoteChanged();
		partial void OnAIdChanging(System.Nullable<int> value);
		partial void OnAIdChanged();
		partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnStartDateChanged();
		partial void OnStartTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnStartTimeChanged();
		partial void OnWorkDaysChanging(int value);
		partial void OnWorkDaysChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnEndTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnEndTimeChanged();
		partial void OnTStatusChanging(int value);
		partial void OnTStatusChanged();
		partial void OnBookingMethodChanging(System.Nullable<int> value);
		partial void OnBookingMethodChanged();
		partial void OnBookingStatusChanging(int value);
		partial void OnBookingStatusChanged();
		partial void OnMilestoneChanging(bool value);
		partial void OnMilestoneChanged();
		partial void OnPriorityIDChanging(int value);
		partial void OnPriorityIDChanged();
		partial void OnSuppTxtRequestedChanging(bool value);
		partial void OnSuppTxtRequestedChanged();
		partial void OnTColourIDChanging(int value);
		partial void OnTColourIDChanged();
		partial void OnTVisChanging(bool value);
		partial void OnTVisChanged();
		partial void OnSchedLockChanging(bool value);
		partial void OnSchedLockChanged();
		partial void OnTaskTypeIdChanging(System.Nullable<int> value);
		partial void OnTaskTypeIdChanged();
		partial void OnDropCapRecalcChanging(bool value);
		partial void OnDropCapRecalcChanged();
		partial void OnTBeforeChanging(System.Nullable<int> value);
		partial void OnTBeforeChanged();
		partial void OnHasResAttachedChanging(bool value);
		partial void OnHasResAttachedChanged();
		partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateDateChanged();
		partial void OnCreateEmpIdChanging(System.Nullable<int> value);
		partial void OnCreateEmpIdChanged();
		partial void OnUpdateEmpIdChanging(System.Nullable<int> value);
		partial void OnUpdateEmpIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnTmpCdChanging(string value);
		partial void OnTmpCdChanged();
		partial void OnGUIDChanging(string value);
		partial void OnGUIDChanged();
		partial void OnTaskResponsibleResouceIdChanging(System.Nullable<int> value);
		partial void OnTaskResponsibleResouceIdChanged();
		#endregion

		#region "Constructor"

		public Task()
		{
			OnCreated();
		}

		#endregion

		#region "Public properties"

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.OnPlanIdChanging(value);
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
					this.OnPlanIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.OnPhsNoChanging(value);
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
					this.OnPhsNoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNote", DbType="NVarChar(2000)")]
		public string TNote
		{
			get
			{
				return this._TNote;
			}
			set
			{
				if ((this._TNote != value))
				{
					this.OnTNoteChanging(value);
					this.SendPropertyChanging();
					this._TNote = value;
					this.SendPropertyChanged("TNote");
					this.OnTNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.OnStartTimeChanging(value);
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
					this.OnStartTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDays", DbType="Int NOT NULL")]
		public int WorkDays
		{
			get
			{
				return this._WorkDays;
			}
			set
			{
				if ((this._WorkDays != value))
				{
					this.OnWorkDaysChanging(value);
					this.SendPropertyChanging();
					this._WorkDays = value;
					this.SendPropertyChanged("WorkDays");
					this.OnWorkDaysChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.OnEndTimeChanging(value);
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
					this.OnEndTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public int TStatus
		{
			get
			{
				return this._TStatus;
			}
			set
			{
				if ((this._TStatus != value))
				{
					this.OnTStatusChanging(value);
					this.SendPropertyChanging();
					this._TStatus = value;
					this.SendPropertyChanged("TStatus");
					this.OnTStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingMethod", DbType="Int")]
		public System.Nullable<int> BookingMethod
		{
			get
			{
				return this._BookingMethod;
			}
			set
			{
				if ((this._BookingMethod != value))
				{
					this.OnBookingMethodChanging(value);
					this.SendPropertyChanging();
					this._BookingMethod = value;
					this.SendPropertyChanged("BookingMethod");
					this.OnBookingMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingStatus", DbType="Int NOT NULL")]
		public int BookingStatus
		{
			get
			{
				return this._BookingStatus;
			}
			set
			{
				if ((this._BookingStatus != value))
				{
					this.OnBookingStatusChanging(value);
					this.SendPropertyChanging();
					this._BookingStatus = value;
					this.SendPropertyChanged("BookingStatus");
					this.OnBookingStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Milestone", DbType="Bit NOT NULL")]
		public bool Milestone
		{
			get
			{
				return this._Milestone;
			}
			set
			{
				if ((this._Milestone != value))
				{
					this.OnMilestoneChanging(value);
					this.SendPropertyChanging();
					this._Milestone = value;
					this.SendPropertyChanged("Milestone");
					this.OnMilestoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int NOT NULL")]
		public int PriorityID
		{
			get
			{
				return this._PriorityID;
			}
			set
			{
				if ((this._PriorityID != value))
				{
					this.OnPriorityIDChanging(value);
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
					this.OnPriorityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
		public bool SuppTxtRequested
		{
			get
			{
				return this._SuppTxtRequested;
			}
			set
			{
				if ((this._SuppTxtRequested != value))
				{
					this.OnSuppTxtRequestedChanging(value);
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
					this.OnSuppTxtRequestedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TColourID", DbType="Int NOT NULL")]
		public int TColourID
		{
			get
			{
				return this._TColourID;
			}
			set
			{
				if ((this._TColourID != value))
				{
					this.OnTColourIDChanging(value);
					this.SendPropertyChanging();
					this._TColourID = value;
					this.SendPropertyChanged("TColourID");
					this.OnTColourIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TVis", DbType="Bit NOT NULL")]
		public bool TVis
		{
			get
			{
				return this._TVis;
			}
			set
			{
				if ((this._TVis != value))
				{
					this.OnTVisChanging(value);
					this.SendPropertyChanging();
					this._TVis = value;
					this.SendPropertyChanged("TVis");
					this.OnTVisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedLock", DbType="Bit NOT NULL")]
		public bool SchedLock
		{
			get
			{
				return this._SchedLock;
			}
			set
			{
				if ((this._SchedLock != value))
				{
					this.OnSchedLockChanging(value);
					this.SendPropertyChanging();
					this._SchedLock = value;
					this.SendPropertyChanged("SchedLock");
					this.OnSchedLockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTypeId", DbType="Int")]
		public System.Nullable<int> TaskTypeId
		{
			get
			{
				return this._TaskTypeId;
			}
			set
			{
				if ((this._TaskTypeId != value))
				{
					this.OnTaskTypeIdChanging(value);
					this.SendPropertyChanging();
					this._TaskTypeId = value;
					this.SendPropertyChanged("TaskTypeId");
					this.OnTaskTypeIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropCapRecalc", DbType="Bit NOT NULL")]
		public bool DropCapRecalc
		{
			get
			{
				return this._DropCapRecalc;
			}
			set
			{
				if ((this._DropCapRecalc != value))
				{
					this.OnDropCapRecalcChanging(value);
					this.SendPropertyChanging();
					this._DropCapRecalc = value;
					this.SendPropertyChanged("DropCapRecalc");
					this.OnDropCapRecalcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TBefore", DbType="Int")]
		public System.Nullable<int> TBefore
		{
			get
			{
				return this._TBefore;
			}
			set
			{
				if ((this._TBefore != value))
				{
					this.OnTBeforeChanging(value);
					this.SendPropertyChanging();
					this._TBefore = value;
					this.SendPropertyChanged("TBefore");
					this.OnTBeforeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasResAttached", DbType="Bit NOT NULL")]
		public bool HasResAttached
		{
			get
			{
				return this._HasResAttached;
			}
			set
			{
				if ((this._HasResAttached != value))
				{
					this.OnHasResAttachedChanging(value);
					this.SendPropertyChanging();
					this._HasResAttached = value;
					this.SendPropertyChanged("HasResAttached");
					this.OnHasResAttachedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateEmpId", DbType="Int")]
		public System.Nullable<int> CreateEmpId
		{
			get
			{
				return this._CreateEmpId;
			}
			set
			{
				if ((this._CreateEmpId != value))
				{
					this.OnCreateEmpIdChanging(value);
					this.SendPropertyChanging();
					this._CreateEmpId = value;
					this.SendPropertyChanged("CreateEmpId");
					this.OnCreateEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateEmpId", DbType="Int")]
		public System.Nullable<int> UpdateEmpId
		{
			get
			{
				return this._UpdateEmpId;
			}
			set
			{
				if ((this._UpdateEmpId != value))
				{
					this.OnUpdateEmpIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateEmpId = value;
					this.SendPropertyChanged("UpdateEmpId");
					this.OnUpdateEmpIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="nvarchar(255)")]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.OnGUIDChanging(value);
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
					this.OnGUIDChanged();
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

		#endregion
		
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
