/*
 * Defines LINQ to SQL mapped row types for time registration: translated task or job text, job
 * plans, rows for the add-job and task pickers, per-language activity text, and per-day approval
 * rows. Each class keeps its values in private fields named in each Column attribute's Storage, so
 * LINQ to SQL writes those fields directly when it materializes rows instead of going through the
 * setters. Code that assigns through the public setters gets change notification. Every setter
 * follows one pattern: do nothing if the value is unchanged, raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property's public name. The classes share no state
 * with each other, and each has its own static PropertyChanging argument and its own events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services;
using DevExpress.XtraReports.Service;
using DevExpress.XtraPrinting;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	#region LanguageActivity

    /// <summary>
    /// LanguageActivity Class for Language Activity to retrieve Translated Tasks and Jobs to Time Reg.
    /// </summary>
	[Table]
	public class LanguageActivity: INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object with an empty property name, shared by every instance and reused on
		/// every change. An empty name reports that the object is about to change without naming
		/// which property, so no new object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ATxt;
		
		public LanguageActivity()
		{
		}
		
		/// <summary>
		/// AID is the primary key and is not database-generated, so the caller must supply it
		/// before the row can be inserted or looked up by identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        /// <summary>
        /// Task/Job ID
        /// </summary>
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				// The equality guard makes a repeated assignment silent. For example, setting AID
				// to 7 when it already holds 7 raises neither event, so listeners only ever see
				// real changes.
				if ((this._AID != value))
				{
					// Changing is raised before the field is overwritten so a listener, such as a
					// DataContext change tracker, can still read the old value. Reordering this
					// after the assignment would lose the original.
					this.SendPropertyChanging();
					this._AID = value;
					// The name passed here must match the public property name exactly, because
					// bindings and listeners match on this string.
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// There is no NOT NULL and no CanBeNull=false here, so a null translation is allowed both
		/// in the mapping and through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATxt", DbType="nvarchar(2000)")]
        /// <summary>
        /// Translated Text Name of the corresponding Task or Job.
        /// </summary>
		public string ATxt
		{
			get
			{
				return this._ATxt;
			}
			set
			{
				// For strings, != compares by content. Assigning an equal string held in another
				// instance raises no events, while changing null to an empty string does.
				if ((this._ATxt != value))
				{
					this.SendPropertyChanging();
					this._ATxt = value;
					this.SendPropertyChanged("ATxt");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		
		/// <summary>
		/// With no subscribers, the setter only stores the value. The method is virtual so a
		/// derived class can replace or extend the notification.
		/// </summary>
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
				// A new args object is built on each call because, unlike the changing case, it
				// carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	#endregion
	
	#region JobPlan

    /// <summary>
    /// A POCO class for JobPlan entity type
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlan")]
	public class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PlanId;
		
		private int _JobId;
		
		private string _Title;
		
		private bool _IsActive;

        private int _PlanStat;

        private bool _EtcEnabled;
		
		public JobPlan()
		{
		}
		
		/// <summary>
		/// PlanId is an identity key. LINQ to SQL leaves it out of the INSERT and, because of
		/// AutoSync.OnInsert, reads the generated value back into _PlanId after the insert, so any
		/// value set beforehand is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        /// <summary>
        /// Plan ID
        /// </summary>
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
		
		/// <summary>
		/// JobId is a plain NOT NULL column here, with no association attribute linking it to
		/// another mapped type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        /// <summary>
        /// Job Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(200)")]
        /// <summary>
        /// Title
        /// </summary>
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
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        /// <summary>
        /// IsActive flag
        /// </summary>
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

        /// <summary>
        /// The setter accepts any int, and nothing in this class limits it to the listed states. A
        /// newly constructed JobPlan holds 0 until it is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanStat", DbType = "INT NOT NULL")]
        /// <summary>
        /// 1 - inaktiv
        /// 2 - aktiv læsetilstand
        /// 3 - aktiv redigering
        /// </summary>
        public int PlanStat
        {
            get
            {
                return this._PlanStat;
            }
            set
            {
                if ((this._PlanStat != value))
                {
                    this.SendPropertyChanging();
                    this._PlanStat = value;
                    this.SendPropertyChanged("PlanStat");
                }
            }
        }

        /// <summary>
        /// The column is Bit NOT NULL, and a new instance starts at false until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EtcEnabled", DbType = "Bit NOT NULL")]
        public bool EtcEnabled
        {
            get
            {
                return this._EtcEnabled;
            }
            set
            {
                if ((this._EtcEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._EtcEnabled = value;
                    this.SendPropertyChanged("EtcEnabled");
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		
		/// <summary>
		/// This follows the same notification pattern as the other classes; each class has its own
		/// copy rather than a shared base.
		/// </summary>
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
	
	#endregion
	
    #region TimeRegAddJobList

    /// <summary>
    /// TimeRegAddJobList Class for Add Job and edit task. To get JobList and TaskList
    /// </summary>
	[Table]
	public class TimeRegAddJobList: INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TimeRegAddJobListID;
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobName;
		
		private System.Nullable<int> _TaskId;
		
		private int _TaskNum;
		
		private string _TName;
		
		private bool _SuppTxtRequested;
		
		private int _ProjektID;
		
		private int _JobStatusID;
		
		private short _JobTypeID;
		
		private short _TStatus;
		
		private System.Nullable<int> _ParentID;
		
		public TimeRegAddJobList()
		{
		}
		
		/// <summary>
		/// Unlike the other classes, no DbType is given here, so LINQ to SQL infers the column type
		/// from the int property. The value is the database-generated key and is read back after an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegAddJobListID", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
        /// <summary>
        /// Unique ID
        /// </summary>
		public int TimeRegAddJobListID
		{
			get
			{
				return this._TimeRegAddJobListID;
			}
			set
			{
				if ((this._TimeRegAddJobListID != value))
				{
					this.SendPropertyChanging();
					this._TimeRegAddJobListID = value;
					this.SendPropertyChanged("TimeRegAddJobListID");
				}
			}
		}
		
		/// <summary>
		/// Only CustName, JobName and TName carry CanBeNull=false. The other columns fall back to
		/// what their CLR types allow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId")]
        /// <summary>
        /// Customer Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column holds no nulls, but the setter itself still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", CanBeNull=false)]
        /// <summary>
        /// Customer Name
        /// </summary>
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
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID")]
        /// <summary>
        /// Job Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
        /// <summary>
        /// Job Name
        /// </summary>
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
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		/// <summary>
		/// TaskId is nullable, so a row can come back with no task value. The setter's != is
		/// lifted: null to null raises nothing, while null to 5 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId")]
        /// <summary>
        /// Task Id
        /// </summary>
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNum")]
        /// <summary>
        /// Task Number
        /// </summary>
		public int TaskNum
		{
			get
			{
				return this._TaskNum;
			}
			set
			{
				if ((this._TaskNum != value))
				{
					this.SendPropertyChanging();
					this._TaskNum = value;
					this.SendPropertyChanged("TaskNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", CanBeNull=false)]
        /// <summary>
        /// Task Name
        /// </summary>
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
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested")]
        /// <summary>
        /// SuppTxt is fetched from server
        /// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID")]
        /// <summary>
        /// Project Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID")]
        /// <summary>
        /// Job Status Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		/// <summary>
		/// JobTypeID and TStatus are typed short, unlike the int ids around them, so values beyond
		/// the 16-bit range cannot be held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID")]
        /// <summary>
        /// Job Type Id
        /// </summary>
		public short JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus")]
        /// <summary>
        /// Status of Task
        /// </summary>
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
		
		/// <summary>
		/// ParentID is nullable, and the lifted comparison in the setter treats null as a distinct
		/// value from any number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID")]
        /// <summary>
        /// Project Id
        /// </summary>
		public System.Nullable<int> ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					this.SendPropertyChanging();
					this._ParentID = value;
					this.SendPropertyChanged("ParentID");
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
	
	#endregion
	
	#region ActLang

    /// <summary>
    /// PoCO for ActvityLanguage Entity
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public class ActLang: INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		private int _RecId;
		
		public ActLang()
		{
		}
		
		/// <summary>
		/// Aid and LCID are both marked IsPrimaryKey, which forms a composite key with one row per
		/// id per language. For example, (Aid 12, LCID 1033) and (Aid 12, LCID 1030) are separate
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
        /// <summary>
        /// TaskId / JobId
        /// </summary>
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
		}
		
		/// <summary>
		/// The second half of the composite key; a row is only identified once both Aid and LCID
		/// are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        /// <summary>
        /// Language code
        /// </summary>
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
        /// <summary>
        /// TaskName/JobName in Language
        /// </summary>
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		/// <summary>
		/// RecId is an identity column outside the key. AutoSync.Always makes LINQ to SQL refresh
		/// it from the database after every insert and update, not only after inserts.
		/// </summary>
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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
	
	#endregion
	
    #region TimeRegApproveUserList

    /// <summary>
    /// TimeRegApproveUserList Class for Approving Time Registration and Getting standarad day and total hours.
    /// </summary>
	[Table]
	public class TimeRegApproveUserList: INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _RegDate;
		
		private System.Nullable<decimal> _RegHrs;
		
		private System.Nullable<decimal> _NormHrs;

        private bool _Approve;

		private string _EmpId;

		private int _EmpID;

		public TimeRegApproveUserList()
		{
		}
		
		/// <summary>
		/// ID is the database-generated key, synchronized into _ID after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
        /// <summary>
        /// ID
        /// </summary>
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The property is named DayDate but stores into _RegDate. With no Name in the attribute,
		/// the column name defaults to the member name DayDate, and notifications also use
		/// "DayDate". A new instance holds DateTime.MinValue until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate")]
        /// <summary>
        /// Registered Date
        /// </summary>
		public System.DateTime DayDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("DayDate");
				}
			}
		}
		
		/// <summary>
		/// StandardTime reads and writes the _RegHrs field, and its notifications use the property
		/// name. The lifted != treats a change from null to 0 as a real change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs")]
        /// <summary>
        /// Total Time (Decimal)
        /// </summary>
		public System.Nullable<decimal> StandardTime
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("StandardTime");
				}
			}
		}
		
		/// <summary>
		/// DiffTime reads and writes the _NormHrs field. Renaming either the field or the property
		/// must keep the Storage string in step, or the mapping fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormHrs")]
        /// <summary>
        /// Standard Time
        /// </summary>
		public System.Nullable<decimal> DiffTime
		{
			get
			{
				return this._NormHrs;
			}
			set
			{
				if ((this._NormHrs != value))
				{
					this.SendPropertyChanging();
					this._NormHrs = value;
					this.SendPropertyChanged("DiffTime");
				}
			}
		}
		
		/// <summary>
		/// IsCompleted is backed by the _Approve field and is a non-nullable bool, so a new
		/// instance reports false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approve")]
        /// <summary>
        /// Is time Approved(True) or not
        /// </summary>
		public bool IsCompleted
		{
			get
			{
				return this._Approve;
			}
			set
			{
				if ((this._Approve != value))
				{
					this.SendPropertyChanging();
					this._Approve = value;
					this.SendPropertyChanged("IsCompleted");
				}
			}
		}
		
		/// <summary>
		/// Comment is backed by the string field _EmpId. This field is distinct from the int field
		/// _EmpID behind EmpID, because C# names are case-sensitive, so setting one never touches
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId")]
        /// <summary>
        /// Comment
        /// </summary>
		public string Comment
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// EmpID uses Storage "_EmpID", whose casing must stay exactly as written to resolve to the
		/// int field rather than the string field behind Comment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpID")]
        /// <summary>
        /// Employee ID
        /// </summary>
		public int EmpID
		{
			get
			{
				return this._EmpID;
			}
			set
			{
				if ((this._EmpID != value))
				{
					this.SendPropertyChanging();
					this._EmpID = value;
					this.SendPropertyChanged("EmpID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This matches the pattern above: an empty-name changing event fires only when a
		/// subscriber is attached.
		/// </summary>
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
	#endregion
}
