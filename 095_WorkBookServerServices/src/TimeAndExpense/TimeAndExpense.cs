/*
 * Maps four database tables to LINQ to SQL entity classes for time-registration data.
 * TimeRegLockText, TimeRegRejectedOpenEntry and TimeRegDayType each use their RecId primary key as
 * a foreign key to a TimeReg, which they hold in an EntityRef. When that reference is set, each
 * copies the TimeReg's RecId and assigns itself to the TimeReg's matching property.
 * TimeReqSeqSummary is keyed by SeqNo and owns an EntitySet of TimeRegHeader rows joined on SeqNo.
 * Every column setter does nothing when the value is unchanged; otherwise it raises
 * PropertyChanging before storing and PropertyChanged with the property name after, so change
 * tracking sees each edit.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Data;
using System.Data.Linq;
using System.Linq.Expressions;
using WorkBook.StorageProvider;
using System.Data.Common;


namespace WorkBook.Server.Services.TimeAndExpense
{
    #region TimeRegLockText
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegLockText")]
    public class TimeRegLockText : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One static instance is reused for every PropertyChanging event raised by any
		/// TimeRegLockText, so that event never says which property is about to change; only
		/// PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;

		private int _SeqNo;

		private int _LockNum;

		private System.Nullable<bool> _IsLocked;

		private string _LockDescr;

		/// <summary>
		/// Holds the related TimeReg; RecId is both this row's primary key and the link to it, so
		/// the two must agree.
		/// </summary>
		private EntityRef<TimeReg> _TimeReg;

		#region Constructor

		public TimeRegLockText()
		{
			// A default EntityRef has no loaded or assigned value, so the RecId setter stays
			// usable until a TimeReg is loaded or assigned.
			this._TimeReg = default(EntityRef<TimeReg>);
		}

		#endregion

		#region Properties

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// The equality check runs before the foreign-key guard. With a TimeReg of RecId 7
				// attached, setting RecId to 7 is a silent no-op, while setting it to 8 throws.
				if ((this._RecId != value))
				{
					// Once a TimeReg is loaded or assigned, RecId may only change through the
					// TimeReg property, which keeps the key and the reference in step.
					if (this._TimeReg.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockNum", DbType="Int NOT NULL")]
		public int LockNum
		{
			get
			{
				return this._LockNum;
			}
			set
			{
				if ((this._LockNum != value))
				{
					this.SendPropertyChanging();
					this._LockNum = value;
					this.SendPropertyChanged("LockNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit")]
		public System.Nullable<bool> IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				// Lifted comparison on a nullable bool: null to null counts as unchanged, but null
				// to false or false to null raises both events.
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 1000-character column size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr", DbType="NVarChar(1000)")]
		public string LockDescr
		{
			get
			{
				return this._LockDescr;
			}
			set
			{
				if ((this._LockDescr != value))
				{
					this.SendPropertyChanging();
					this._LockDescr = value;
					this.SendPropertyChanged("LockDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_TimeRegLockText", Storage="_TimeReg", ThisKey="RecId", OtherKey="RecId", IsForeignKey=true)]
		public TimeReg TimeReg
		{
			get
			{
				return this._TimeReg.Entity;
			}
			set
			{
				TimeReg previousValue = this._TimeReg.Entity;
				// The second test lets the first assignment run even when the new value equals the
				// current entity. For example, assigning null to a never-loaded reference still
				// records it as assigned and sets RecId to 0.
				if (((previousValue != value) 
							|| (this._TimeReg.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old TimeReg's back-reference is
						// cleared. If that call re-enters this setter with null, the previous
						// value is then null and the reference has a value, so the condition above
						// stops the recursion.
						this._TimeReg.Entity = null;
						previousValue.TimeRegLockText = null;
					}
					this._TimeReg.Entity = value;
					if ((value != null))
					{
						// Links the new TimeReg back to this row, making both sides of the
						// one-to-one association point at each other.
						value.TimeRegLockText = this;
						// Writes the field directly because the RecId setter would now throw,
						// since the reference has a value. No RecId change event is raised.
						// Assigning a TimeReg with RecId 42 makes RecId 42.
						this._RecId = value.RecId;
					}
					else
					{
						// Detaching with null resets the key to 0.
						this._RecId = default(int);
					}
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		#endregion
		
		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null and nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each call so it can carry the property name,
				// unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
    }
    #endregion

    #region TimeRegRejectedOpenEntry
    /// <summary>
    /// Same one-to-one pattern as TimeRegLockText: the RecId key links to a TimeReg, mapped here to
    /// a table with a plural name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegRejectedOpenEntries")]
    public class TimeRegRejectedOpenEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;

		/// <summary>
		/// Not nullable, so a new instance holds DateTime.MinValue until set. That value lies below
		/// the range of SQL Server's datetime type, so RegDate must be set before the row is
		/// inserted.
		/// </summary>
		private System.DateTime _RegDate;

		private string _ApprovalRejectComment;

		private string _RejectedBy;

		/// <summary>
		/// Plain required column; no association to any other entity is declared on it in this
		/// class.
		/// </summary>
		private int _EmpId;

		private EntityRef<TimeReg> _TimeReg;

		#region Constructor

		public TimeRegRejectedOpenEntry()
		{
			this._TimeReg = default(EntityRef<TimeReg>);
		}

		#endregion

		#region Properties

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Same rule as the other RecId setters: after a TimeReg is loaded or assigned,
					// changing RecId here throws, and the key changes only through the TimeReg
					// property.
					if (this._TimeReg.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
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
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				if ((this._ApprovalRejectComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectedBy", DbType="NVarChar(255)")]
		public string RejectedBy
		{
			get
			{
				return this._RejectedBy;
			}
			set
			{
				if ((this._RejectedBy != value))
				{
					this.SendPropertyChanging();
					this._RejectedBy = value;
					this.SendPropertyChanged("RejectedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_TimeRegRejectedOpenEntry", Storage="_TimeReg", ThisKey="RecId", OtherKey="RecId", IsForeignKey=true)]
		public TimeReg TimeReg
		{
			get
			{
				return this._TimeReg.Entity;
			}
			set
			{
				TimeReg previousValue = this._TimeReg.Entity;
				// Runs on a changed value or a first assignment, detaches from any previous
				// TimeReg, then links the new one and copies its RecId, or resets RecId to 0 when
				// null.
				if (((previousValue != value) 
							|| (this._TimeReg.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeReg.Entity = null;
						previousValue.TimeRegRejectedOpenEntry = null;
					}
					this._TimeReg.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference on the TimeReg's TimeRegRejectedOpenEntry
						// property, not the lock-text or day-type slot.
						value.TimeRegRejectedOpenEntry = this;
						this._RecId = value.RecId;
					}
					else
					{
						this._RecId = default(int);
					}
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		#endregion
		
		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
    }
    #endregion

    #region TimeRegDayType
    /// <summary>
    /// Another one-to-one child of TimeReg keyed by RecId, adding a sequence number, an optional
    /// DayTypeId and three optional integer columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegDayType")]
    public class TimeRegDayType : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;

		private int _SeqNo;

		/// <summary>
		/// Nullable; no association is declared on it, so no related entity is loaded from it here.
		/// </summary>
		private System.Nullable<int> _DayTypeId;

		/// <summary>
		/// R, G and B are nullable Int columns with no range check in their setters; any int or
		/// null is stored as given.
		/// </summary>
		private System.Nullable<int> _R;

		private System.Nullable<int> _G;

		private System.Nullable<int> _B;

		private EntityRef<TimeReg> _TimeReg;

		#region Constructor

		public TimeRegDayType()
		{
			this._TimeReg = default(EntityRef<TimeReg>);
		}

		#endregion

		#region Properties

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Same guard as the other RecId setters: throws once the TimeReg reference is
					// loaded or assigned and a different value is given.
					if (this._TimeReg.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int")]
		public System.Nullable<int> DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="Int")]
		public System.Nullable<int> R
		{
			get
			{
				return this._R;
			}
			set
			{
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G", DbType="Int")]
		public System.Nullable<int> G
		{
			get
			{
				return this._G;
			}
			set
			{
				if ((this._G != value))
				{
					this.SendPropertyChanging();
					this._G = value;
					this.SendPropertyChanged("G");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="Int")]
		public System.Nullable<int> B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_TimeRegDayType", Storage="_TimeReg", ThisKey="RecId", OtherKey="RecId", IsForeignKey=true)]
		public TimeReg TimeReg
		{
			get
			{
				return this._TimeReg.Entity;
			}
			set
			{
				TimeReg previousValue = this._TimeReg.Entity;
				// Same association logic as the other TimeReg properties, writing to the TimeReg's
				// TimeRegDayType property.
				if (((previousValue != value) 
							|| (this._TimeReg.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeReg.Entity = null;
						previousValue.TimeRegDayType = null;
					}
					this._TimeReg.Entity = value;
					if ((value != null))
					{
						value.TimeRegDayType = this;
						this._RecId = value.RecId;
					}
					else
					{
						this._RecId = default(int);
					}
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		#endregion
		
		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
    }
    #endregion

    #region TimeReqSeqSummary
    /// <summary>
    /// Parent side of a one-to-many link: one summary per SeqNo, with its TimeRegHeader rows in an
    /// EntitySet.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeReqSeqSummary")]
    public class TimeReqSeqSummary : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key with no EntityRef, so unlike RecId in the other classes its setter has no
		/// foreign-key guard.
		/// </summary>
		private int _SeqNo;

		/// <summary>
		/// The hour totals are Money columns surfaced as nullable decimals; null means the column
		/// holds no value.
		/// </summary>
		private System.Nullable<decimal> _SeqRegHrs;

		private System.Nullable<decimal> _JobRegHrs;

		private System.Nullable<decimal> _TaskRegHrs;

		private System.Nullable<decimal> _TaskBookedHrs;

		private EntitySet<TimeRegHeader> _TimeRegHeaders;

		#region Constructor

		public TimeReqSeqSummary()
		{
			// The callbacks run when a TimeRegHeader is added to or removed from the set, so each
			// header's reference to this summary is set or cleared along with set membership.
			this._TimeRegHeaders = new EntitySet<TimeRegHeader>(new Action<TimeRegHeader>(this.attach_TimeRegHeaders), new Action<TimeRegHeader>(this.detach_TimeRegHeaders));
		}

		#endregion

		#region Properties

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqRegHrs", DbType="Money")]
		public System.Nullable<decimal> SeqRegHrs
		{
			get
			{
				return this._SeqRegHrs;
			}
			set
			{
				if ((this._SeqRegHrs != value))
				{
					this.SendPropertyChanging();
					this._SeqRegHrs = value;
					this.SendPropertyChanged("SeqRegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRegHrs", DbType="Money")]
		public System.Nullable<decimal> JobRegHrs
		{
			get
			{
				return this._JobRegHrs;
			}
			set
			{
				if ((this._JobRegHrs != value))
				{
					this.SendPropertyChanging();
					this._JobRegHrs = value;
					this.SendPropertyChanged("JobRegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskRegHrs", DbType="Money")]
		public System.Nullable<decimal> TaskRegHrs
		{
			get
			{
				return this._TaskRegHrs;
			}
			set
			{
				if ((this._TaskRegHrs != value))
				{
					this.SendPropertyChanging();
					this._TaskRegHrs = value;
					this.SendPropertyChanged("TaskRegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskBookedHrs", DbType="Money")]
		public System.Nullable<decimal> TaskBookedHrs
		{
			get
			{
				return this._TaskBookedHrs;
			}
			set
			{
				if ((this._TaskBookedHrs != value))
				{
					this.SendPropertyChanging();
					this._TaskBookedHrs = value;
					this.SendPropertyChanged("TaskBookedHrs");
				}
			}
		}

		/// <summary>
		/// No IsForeignKey here: TimeRegHeader holds the foreign key, and the set holds headers
		/// whose SeqNo equals this summary's SeqNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReqSeqSummary_TimeRegHeader", Storage="_TimeRegHeaders", ThisKey="SeqNo", OtherKey="SeqNo")]
		public EntitySet<TimeRegHeader> TimeRegHeaders
		{
			get
			{
				return this._TimeRegHeaders;
			}
			set
			{
				// Assign replaces the set's contents instead of the set object, so the attach and
				// detach callbacks from the constructor stay wired.
				this._TimeRegHeaders.Assign(value);
			}
		}
		#endregion
		
		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Uses the shared empty-name args, as in the other entities.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		private void attach_TimeRegHeaders(TimeRegHeader entity)
		{
			// Raises PropertyChanging on this summary, then points the added header at it through
			// the header's TimeReqSeqSummary property.
			this.SendPropertyChanging();
			entity.TimeReqSeqSummary = this;
		}
		
		private void detach_TimeRegHeaders(TimeRegHeader entity)
		{
			this.SendPropertyChanging();
			// Clears the removed header's reference to this summary, after announcing the change
			// on the summary.
			entity.TimeReqSeqSummary = null;
		}
    }
    #endregion

}
