/*
 * Maps rows of the dbo.TimeReg table to objects through LINQ to SQL attributes, with one property
 * per column and two association properties that link each row to an Emp and a Job. Every setter
 * follows the same order: compare with the stored value, raise PropertyChanging, assign, then
 * raise PropertyChanged with the property name. The mapping layer can use these events to learn
 * which entities have been edited before changes are submitted. The Emp and Job setters also keep
 * the related entity's TimeReg reference pointing back at this row.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeReg")]
	public class TimeReg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every setter of every TimeReg, so
		/// PropertyChanging listeners learn only that some property is about to change, not which
		/// one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;

		private int _EmpId;

		private int _JobId;

		private System.Nullable<int> _TaskId;

		private int _AId;

		private System.DateTime _RegDate;

		private System.Nullable<decimal> _RegHrs;

		private string _RegDescr;

		private System.Nullable<decimal> _Cost;

		private System.Nullable<decimal> _Sale;

		private int _JournNo;

		private System.DateTime _PostDate;

		private string _CorrectionNote;

		private System.Nullable<System.DateTime> _CorrectionDate;

		/// <summary>
		/// The field is nullable, but the column is Bit NOT NULL; the constructor and the
		/// RecCustVis setter keep a non-null value here.
		/// </summary>
		private System.Nullable<bool> _RecCustVis;

		private string _RegDescrInternal;

		private bool _RegDescrReq;

		/// <summary>
		/// A default EntityRef counts as neither loaded nor assigned, which the Emp and Job setters
		/// check through HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<Emp> _Emp;

		private EntityRef<Job> _Job;
		
		public TimeReg()
		{
			this._Emp = default(EntityRef<Emp>);
			this._Job = default(EntityRef<Job>);
			// Starts at false so that a new row already holds a valid value for the NOT NULL bit
			// column.
			this._RecCustVis = false;
		}
		
		/// <summary>
		/// The key comes from the database identity. With AutoSync.OnInsert the generated value is
		/// read back into _RecId after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Assigning the value the property already holds skips both events, so the entity
				// is not reported as edited.
				if ((this._RecId != value))
				{
					// PropertyChanging is raised before the field changes, so a listener still
					// sees the old value when the event arrives.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Hours use the SQL money type, which keeps four decimal places; for example, 1.5 hours is
		/// stored as 1.5000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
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
					this.SendPropertyChanged("RegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="nvarchar(1000)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionNote", DbType="nvarchar(2000)")]
		public string CorrectionNote
		{
			get
			{
				return this._CorrectionNote;
			}
			set
			{
				if ((this._CorrectionNote != value))
				{
					this.SendPropertyChanging();
					this._CorrectionNote = value;
					this.SendPropertyChanged("CorrectionNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CorrectionDate
		{
			get
			{
				return this._CorrectionDate;
			}
			set
			{
				if ((this._CorrectionDate != value))
				{
					this.SendPropertyChanging();
					this._CorrectionDate = value;
					this.SendPropertyChanged("CorrectionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecCustVis", DbType="Bit NOT NULL")]
		public System.Nullable<bool> RecCustVis
		{
			get
			{
				return this._RecCustVis;
			}
			set
			{
				// The check runs on the raw value before null is turned into false. Example: if
				// the field holds false and null is assigned, null differs from false, so both
				// events fire and false is stored again.
				if ((this._RecCustVis != value))
				{
					this.SendPropertyChanging();
					// Null becomes false, so this property never reads back null after a set.
					this._RecCustVis = value ?? false;
					this.SendPropertyChanged("RecCustVis");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
		public bool RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				if ((this._RegDescrReq != value))
				{
					this.SendPropertyChanging();
					this._RegDescrReq = value;
					this.SendPropertyChanged("RegDescrReq");
				}
			}
		}
		
		/// <summary>
		/// The link matches this row's EmpId with Emp.EmpId. The setter does not write EmpId
		/// itself, so the key column and the Emp reference are set separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_Emp", Storage="_Emp", ThisKey="EmpId", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp Emp
		{
			get
			{
				return this._Emp.Entity;
			}
			set
			{
				Emp previousValue = this._Emp.Entity;
				// The second condition lets the first assignment go through, even an assignment of
				// null, while the reference has never been loaded or assigned.
				if (((previousValue != value) 
							|| (this._Emp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old Emp is cut loose in two steps: this row's reference to it is cleared
					// first, then its TimeReg is set to null.
					if ((previousValue != null))
					{
						this._Emp.Entity = null;
						previousValue.TimeReg = null;
					}
					this._Emp.Entity = value;
					// The new Emp is pointed back at this row, so both ends of the link name each
					// other. Assigning null leaves the row with no Emp.
					if ((value != null))
					{
						value.TimeReg = this;
					}
					this.SendPropertyChanged("Emp");
				}
			}
		}
		
		/// <summary>
		/// Job follows the same steps as Emp. JobId here is matched with JobID on Job, and the
		/// setter does not change JobId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_Job", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// The comparison uses reference equality, so a different Job object with the same
				// key still counts as a change.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.TimeReg = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.TimeReg = this;
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. Being virtual, a subclass can replace how the
		/// notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new event arguments on each call so that every notice carries the name of the
		/// property that changed.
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
