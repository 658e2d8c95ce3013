/*
 * LINQ to SQL entity classes for two approval tables. TimeRegApproverList is a flat row of
 * time-registration data paired with an approver, and TimeRegApprover stores an approver record
 * linked to an Emp through its ResourceID. Every property setter first checks that the value
 * really differs, then raises PropertyChanging before writing the field and PropertyChanged after
 * it. A DataContext uses the PropertyChanging notice to snapshot an entity before its first edit.
 * In TimeRegApprover, the Emp reference and the ResourceID key are kept in step by the Emp setter.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;



namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// Maps one row of dbo.TimeRegApproverList. TimeRecId is the only key column, and it is the
	/// only thing LINQ to SQL uses to tell these rows apart.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegApproverList")]
	public class TimeRegApproverList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance is reused for every change notice, because its property name is
		/// empty and it never varies.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TimeRecId;
		
		private string _TimeRegEmpName;
		
		private System.DateTime _RegDate;
		
		private string _CustName;
		
		private int _CompId;
		
		private int _JobID;
		
		private string _JobName;
		
		private string _JobText;
		
		private string _RegDescrInternal;
		
		private string _ExternalDescr;
		
		private int _AId;
		
		/// <summary>
		/// Hours are held as a nullable decimal mapped to a Money column. Null means the column was
		/// NULL, which is different from zero hours.
		/// </summary>
		private System.Nullable<decimal> _RegHrs;
		
		private string _ApprovalRejectComment;
		
		private System.Nullable<bool> _IsBillable;
		
		private int _ApproverResourceId;
		
		private string _ApproverResourceName;
		
		private string _ApproverRole;
		
		private System.Nullable<int> _TaskId;
		
		private string _TaskText;
		
		private string _CompInitial;
		
    public TimeRegApproverList()
    {
    }
		
		/// <summary>
		/// Within one DataContext, rows with equal TimeRecId map to the same cached object, so this
		/// value must be unique for each row the query returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TimeRecId
		{
			get
			{
				return this._TimeRecId;
			}
			set
			{
				// Assigning the value the property already has raises no events and marks nothing
				// as changed.
				if ((this._TimeRecId != value))
				{
					this.SendPropertyChanging();
					this._TimeRecId = value;
					this.SendPropertyChanged("TimeRecId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column non-null to LINQ to SQL, even though the C# string
		/// itself can still be set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string TimeRegEmpName
		{
			get
			{
				return this._TimeRegEmpName;
			}
			set
			{
				// String inequality here compares contents, not references, so assigning an equal
				// but separate string is treated as no change.
				if ((this._TimeRegEmpName != value))
				{
					this.SendPropertyChanging();
					this._TimeRegEmpName = value;
					this.SendPropertyChanged("TimeRegEmpName");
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
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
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
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(269)")]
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
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
		public string RegDescrInternal
		{
			get
			{
				return this._RegDescrInternal;
			}
			set
			{
				if ((this._RegDescrInternal != value))
				{
					this.SendPropertyChanging();
					this._RegDescrInternal = value;
					this.SendPropertyChanged("RegDescrInternal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalDescr", DbType="NVarChar(MAX)")]
		public string ExternalDescr
		{
			get
			{
				return this._ExternalDescr;
			}
			set
			{
				if ((this._ExternalDescr != value))
				{
					this.SendPropertyChanging();
					this._ExternalDescr = value;
					this.SendPropertyChanged("ExternalDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int NOT NULL")]
		public int AId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				// This is a lifted nullable comparison: null against 0 counts as a change, while
				// null against null does not.
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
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
		
		/// <summary>
		/// A three-state flag: null means the Bit column was NULL, which is kept distinct from
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit")]
		public System.Nullable<bool> IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverResourceId", DbType="Int NOT NULL")]
		public int ApproverResourceId
		{
			get
			{
				return this._ApproverResourceId;
			}
			set
			{
				if ((this._ApproverResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApproverResourceId = value;
					this.SendPropertyChanged("ApproverResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverResourceName", DbType="NVarChar(255)")]
		public string ApproverResourceName
		{
			get
			{
				return this._ApproverResourceName;
			}
			set
			{
				if ((this._ApproverResourceName != value))
				{
					this.SendPropertyChanging();
					this._ApproverResourceName = value;
					this.SendPropertyChanged("ApproverResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverRole", DbType="NVarChar(1000)")]
		public string ApproverRole
		{
			get
			{
				return this._ApproverRole;
			}
			set
			{
				if ((this._ApproverRole != value))
				{
					this.SendPropertyChanging();
					this._ApproverRole = value;
					this.SendPropertyChanged("ApproverRole");
				}
			}
		}
		
		/// <summary>
		/// Null means the registration has no task. TaskText is a separate nullable column with no
		/// association tying it to this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this.SendPropertyChanging();
					this._TaskText = value;
					this.SendPropertyChanged("TaskText");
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
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fired before the field is overwritten, so any listener still sees the old value; the
		/// args name no property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates fresh args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.TimeRegApprover, an approver record with a database-generated key, delete and
	/// approval flags, and a foreign-key reference to Emp.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegApprover")]
	public class TimeRegApprover : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordID;
		
		private bool _IsDeleted;
		
		private int _ResourceID;

		private bool _IsApproved;

		/// <summary>
		/// Holds the associated Emp, either loaded on first access or assigned through the Emp
		/// property; ResourceID is its key.
		/// </summary>
		private EntityRef<Emp> _Emp;
		
    public TimeRegApprover()
    {
      // Starts as an empty reference, so HasLoadedOrAssignedValue is false until Emp is read or
      // assigned.
      this._Emp = default(EntityRef<Emp>);
    }
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert copies it back into
		/// the field after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit NOT NULL")]
		public bool IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int NOT NULL")]
		public int ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					// Once the Emp reference has been loaded or assigned, changing the raw key
					// would make it disagree with that reference, so the setter throws. Change the
					// Emp property instead. Reading the Emp getter loads the reference and also
					// turns this guard on.
					if (this._Emp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit NOT NULL")]
		public bool IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's ResourceID to Emp.EmpId. Because this side holds the foreign key,
		/// assigning Emp also rewrites ResourceID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Emp_TimeRegApprover", Storage="_Emp", ThisKey="ResourceID", OtherKey="EmpId", IsForeignKey=true)]
		public Emp Emp
		{
			get
			{
				return this._Emp.Entity;
			}
			set
			{
				Emp previousValue = this._Emp.Entity;
				// The second condition lets an assignment go through on a reference that was never
				// loaded, even when the value matches. For example, assigning null then records
				// the reference as explicitly assigned.
				if (((previousValue != value) 
							|| (this._Emp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old Emp on both sides. This side's reference is cleared first,
					// then the previous Emp's back-reference is cleared.
					if ((previousValue != null))
					{
						this._Emp.Entity = null;
						previousValue.TimeRegApprover = null;
					}
					this._Emp.Entity = value;
					if ((value != null))
					{
						// Sets the new Emp's single back-reference to this record, so the link can
						// be followed from either side.
						value.TimeRegApprover = this;
						// Writes the backing field directly. Going through the ResourceID setter
						// would throw, since the reference was just assigned. For example,
						// assigning an Emp with EmpId 42 makes ResourceID 42.
						this._ResourceID = value.EmpId;
					}
					else
					{
						// Clearing Emp resets the key to 0. That is an int default, not a database
						// NULL, because the column is Int NOT NULL.
						this._ResourceID = default(int);
					}
					// Only "Emp" is announced. Listeners get no separate PropertyChanged for the
					// ResourceID change made above.
					this.SendPropertyChanged("Emp");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Uses the same empty-name args as the other class; the DataContext needs only the sender
		/// to snapshot the entity.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each real change, named after the property, or "Emp" for the association.
		/// </summary>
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
