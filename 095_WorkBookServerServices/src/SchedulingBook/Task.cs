/*
 * Maps one row of the dbo.Task table to an object for LINQ to SQL, with one property per column.
 * When LINQ to SQL loads a row, it writes the private fields directly through each column's
 * Storage name, so no events fire. After that, assigning a property a different value raises
 * PropertyChanging, updates the field and raises PropertyChanged with the property name. A
 * DataContext listening to these events can learn which objects changed before it submits them.
 * The key TaskId is produced by the database on insert and copied back into the object.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public class Task : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every Task and every setter; the empty name tells handlers the object is about
		/// to change without saying which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private short _TStatus;
		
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

		/// <summary>
		/// Leaves every field at its default: ints 0, the short 0, bools false, nullable and string
		/// fields null. A Task inserted with no assignments therefore sends 0 and false for its NOT
		/// NULL columns.
		/// </summary>
		public Task()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with IDENTITY makes LINQ to SQL leave this column out of the INSERT and
		/// let the database choose the value. AutoSync.OnInsert reads that value back into TaskId
		/// after the insert, so a new Task shows 0 here until SubmitChanges completes. As primary
		/// key it also identifies the object in change tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				// As in every setter below, the event pair fires only when the stored value
				// differs; writing the same id twice raises nothing.
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int for a NOT NULL column, so PlanId and PhsNo cannot hold null, unlike
		/// TNo below, which is int? for a nullable column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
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
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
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
				// With int?, null against null counts as equal, while null to 3 or 3 to null
				// counts as a change; either change raises both events.
				if ((this._TNo != value))
				{
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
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
				// String inequality compares contents, so an equal string from a different
				// instance raises no events, but a different letter case does.
				if ((this._TName != value))
				{
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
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
					this.SendPropertyChanging();
					this._TNote = value;
					this.SendPropertyChanged("TNote");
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
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		/// <summary>
		/// StartDate and StartTime are independent columns; each setter stores its value as given,
		/// and nothing here keeps the start before EndDate or ties the time to the date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// Two DateTime? values are equal only when both are null or both hold the same
				// date and time, so changing only the time part still raises the events.
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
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
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		/// <summary>
		/// No range check is made, so zero or a negative count is stored as given.
		/// </summary>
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
					this.SendPropertyChanging();
					this._WorkDays = value;
					this.SendPropertyChanged("WorkDays");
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
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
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
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}
		
		/// <summary>
		/// A short because the column is SmallInt; assigning an int needs an explicit cast, which
		/// in an unchecked context wraps values outside -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public short TStatus
		{
			get
			{
				return this._TStatus;
			}
			set
			{
				if ((this._TStatus != value))
				{
					this.SendPropertyChanging();
					this._TStatus = value;
					this.SendPropertyChanged("TStatus");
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
					this.SendPropertyChanging();
					this._BookingMethod = value;
					this.SendPropertyChanged("BookingMethod");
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
					this.SendPropertyChanging();
					this._BookingStatus = value;
					this.SendPropertyChanged("BookingStatus");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so this flag and the other bool flags start as
		/// false on a new Task rather than null.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Milestone = value;
					this.SendPropertyChanged("Milestone");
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
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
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
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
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
					this.SendPropertyChanging();
					this._TColourID = value;
					this.SendPropertyChanged("TColourID");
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
					this.SendPropertyChanging();
					this._TVis = value;
					this.SendPropertyChanged("TVis");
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
					this.SendPropertyChanging();
					this._SchedLock = value;
					this.SendPropertyChanged("SchedLock");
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
					this.SendPropertyChanging();
					this._TaskTypeId = value;
					this.SendPropertyChanged("TaskTypeId");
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
					this.SendPropertyChanging();
					this._DropCapRecalc = value;
					this.SendPropertyChanged("DropCapRecalc");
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
					this.SendPropertyChanging();
					this._TBefore = value;
					this.SendPropertyChanged("TBefore");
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
					this.SendPropertyChanging();
					this._HasResAttached = value;
					this.SendPropertyChanged("HasResAttached");
				}
			}
		}
		
		/// <summary>
		/// CreateDate, CreateEmpId, UpdateEmpId and UpdateDate are ordinary settable properties;
		/// nothing in this class fills them, so callers must assign them before submitting.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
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
					this.SendPropertyChanging();
					this._CreateEmpId = value;
					this.SendPropertyChanged("CreateEmpId");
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
					this.SendPropertyChanging();
					this._UpdateEmpId = value;
					this.SendPropertyChanged("UpdateEmpId");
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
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
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		/// <summary>
		/// Kept as text in an nvarchar column rather than as System.Guid, so the setter compares
		/// ordinally: the same value written in different letter case counts as a change.
		/// </summary>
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
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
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
					this.SendPropertyChanging();
					this._TaskResponsibleResouceId = value;
					this.SendPropertyChanged("TaskResponsibleResouceId");
				}
			}
		}

		/// <summary>
		/// SendPropertyChanging and SendPropertyChanged are the only members here that raise these
		/// events; each null check skips raising when no handler is attached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual so a derived class can alter the notice; every setter calls it
		/// before overwriting the field, so handlers still see the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				// Allocates fresh args each time because they carry the name of the property that
				// just changed, unlike the single shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
