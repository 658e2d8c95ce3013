/*
 * Maps two database tables to LINQ to SQL entity classes whose property setters raise
 * PropertyChanging before and PropertyChanged after each real value change, so a DataContext can
 * track edits for SubmitChanges. FinPostSpec also carries a foreign-key link to Job on the pair
 * CompId and PostSpecId. The Job setter keeps the link consistent on both sides by copying the key
 * values in. The scalar key setters refuse changes once a Job is loaded or assigned. DebtorListJob
 * is a flat row keyed by JobID and ArpAccId, with a display string built from its account number
 * and name.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for dbo.FinPostSpec. Its primary key PostSpecId is also half of the foreign key to
	/// Job, so the key values and the Job reference must agree.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPostSpec")]
	public class FinPostSpec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused for every PropertyChanging event
		/// so no new args object is built per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _PostSpecId;
		
		private int _CompId;
		
		private string _PostSpecNo;
		
		private string _Title;
		
		private bool _Capitalize;
		
		private int _PurMethod;
		
		private int _TimeMethod;
		
		private int _MatMethod;
		
		private System.Nullable<int> _TmpId;
		
		/// <summary>
		/// Holds the associated Job lazily. Its HasLoadedOrAssignedValue flag is what locks the key
		/// setters below.
		/// </summary>
		private EntityRef<Job> _Job;
		
		public FinPostSpec()
		{
			this._Job = default(EntityRef<Job>);
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert reads it back into this
		/// property after an insert, which is why the type is nullable before the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostSpecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> PostSpecId
		{
			get
			{
				return this._PostSpecId;
			}
			set
			{
				if ((this._PostSpecId != value))
				{
					// Once a Job is loaded or assigned, changing a key column directly would split
					// the scalar key from the reference, so the setter throws instead; change keys
					// by assigning Job.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PostSpecId = value;
					this.SendPropertyChanged("PostSpecId");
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
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; a null here is not caught by the setter and
		/// shows up only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostSpecNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string PostSpecNo
		{
			get
			{
				return this._PostSpecNo;
			}
			set
			{
				if ((this._PostSpecNo != value))
				{
					this.SendPropertyChanging();
					this._PostSpecNo = value;
					this.SendPropertyChanged("PostSpecNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capitalize", DbType="Bit NOT NULL")]
		public bool Capitalize
		{
			get
			{
				return this._Capitalize;
			}
			set
			{
				if ((this._Capitalize != value))
				{
					this.SendPropertyChanging();
					this._Capitalize = value;
					this.SendPropertyChanged("Capitalize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurMethod", DbType="Int NOT NULL")]
		public int PurMethod
		{
			get
			{
				return this._PurMethod;
			}
			set
			{
				if ((this._PurMethod != value))
				{
					this.SendPropertyChanging();
					this._PurMethod = value;
					this.SendPropertyChanged("PurMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeMethod", DbType="Int NOT NULL")]
		public int TimeMethod
		{
			get
			{
				return this._TimeMethod;
			}
			set
			{
				if ((this._TimeMethod != value))
				{
					this.SendPropertyChanging();
					this._TimeMethod = value;
					this.SendPropertyChanged("TimeMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatMethod", DbType="Int NOT NULL")]
		public int MatMethod
		{
			get
			{
				return this._MatMethod;
			}
			set
			{
				if ((this._MatMethod != value))
				{
					this.SendPropertyChanging();
					this._MatMethod = value;
					this.SendPropertyChanged("MatMethod");
				}
			}
		}
		
		/// <summary>
		/// The only non-key column that allows NULL, hence Nullable&lt;int&gt;.
		/// </summary>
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
		
		/// <summary>
		/// Joins this row's (CompId, PostSpecId) to Job's (SelID, PostSpecId). IsForeignKey marks
		/// this side as the one holding the key columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_FinPostSpec", Storage="_Job", ThisKey="CompId,PostSpecId", OtherKey="SelID,PostSpecId", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// The second test lets a first assignment go through even when the value equals
				// the current entity, null included, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old Job: clear this side first, then the old Job's
					// back-reference, so neither object keeps pointing at the other.
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.FinPostSpec = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						// Sets the reverse reference, then copies the keys straight into the
						// fields. Going through CompId or PostSpecId would throw now that _Job has
						// a value. For example, a Job with SelID 3 and PostSpecId 12 leaves CompId
						// 3 and PostSpecId 12 here.
						value.FinPostSpec = this;
						this._CompId = value.SelID;
						this._PostSpecId = value.PostSpecId;
					}
					else
					{
						// With no Job, the keys fall back to 0 and null. No separate change events
						// are raised for them, only the one for Job.
						this._CompId = default(int);
						this._PostSpecId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before the field is written, so a tracking DataContext can
		/// snapshot the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, with the property's name, unlike the shared empty
		/// args used for PropertyChanging.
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
namespace WorkBook.Server.Services.Topbar.JobProperty
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for dbo.DebtorListJob. It has no associations; the same pattern of guarded setters
	/// plus change notification applies to all columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DebtorListJob")]
	public class DebtorListJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _ArpAccText;
		
		private bool _IsBlocked;
		
		private bool _IsPrimary;
		
		private bool _DeliveryDebtorOnly;
		
		public DebtorListJob()
		{
		}
		
		/// <summary>
		/// JobID and ArpAccId together form a composite primary key, so one job can list several
		/// accounts but each account only once.
		/// </summary>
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		/// <summary>
		/// Sized nvarchar(310), larger than the 255 used for the name column; the setter enforces
		/// no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccText", DbType="nvarchar(310) NOT NULL", CanBeNull=false)]
		public string ArpAccText
		{
			get
			{
				return this._ArpAccText;
			}
			set
			{
				if ((this._ArpAccText != value))
				{
					this.SendPropertyChanging();
					this._ArpAccText = value;
					this.SendPropertyChanged("ArpAccText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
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
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit NOT NULL")]
		public bool DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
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
		
		/// <summary>
		/// Joins number and name with " - ". For example, ArpAccNo "1000" and ArpAccName "Main"
		/// yield "1000 - Main".
		/// </summary>
		public override string ToString()
		{
			return ArpAccNo.ToString() + " - " + ArpAccName.ToString();
		}
	}
}
#pragma warning restore 1591
