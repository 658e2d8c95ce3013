/*
 * Maps two database objects to LINQ to SQL entity classes, one per object named in each
 * TableAttribute, with each property bound to a column through the field named in its Storage
 * setting. Every setter follows the same path: compare with the stored field, raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property name, so a
 * DataContext tracking these objects sees each real change. JobFavourite also holds a foreign-key
 * reference to a JobViewStandard through JobId. That reference setter keeps the reference, the
 * other side's JobFavourites property and the key field in step, and the JobId setter refuses
 * changes once the reference is loaded or assigned. Warning 1591 (missing XML comments on public
 * members) is suppressed for the file.
 */
#pragma warning disable 1591, 0443

namespace WorkBook.Server.Services.JobBook.JobList {
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;


	/// <summary>
	/// JobId is the only column marked IsPrimaryKey, so LINQ to SQL tracks instances of this class
	/// by JobId alone; the class declares no associations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobViewStatusEdit")]
	public class JobViewStatusEdit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that something is about to change but not which property, and no
		/// argument object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Because each ColumnAttribute names its field as Storage, LINQ to SQL writes these fields
		/// directly when it loads rows, bypassing the setters, so loading raises no change events.
		/// </summary>
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private int _JobId;
		
		private string _JobName;
		
		private short _JobStatusId;
		
		private bool _IsBillable;
		
		private System.DateTime _CloseDate;
		
		private string _Statusnote;
		
		private string _NextStepnote;
		
		private System.Nullable<System.DateTime> _NextStepDato;
		
		private int _ProjectManagerEmpId;
		
		private int _AccountManagerEmpId;
		
		private System.Nullable<int> _SalesManagerEmpId;
		
		private System.Nullable<int> _ProductionManagerEmpId;
		
		private bool _IsPublic;
		
		private short _JobTypeId;
		
		private System.Nullable<int> _ProductId;
		
		private string _CompInitial;
		
		private int _ProjectId;
		
		private string _ProjectName;
		
		private float _CompletePhase;
		
		private int _CompId;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Assigning the value already held raises no events, so the entity is not reported
				// as changed.
				if ((this._CustId != value))
				{
					// PropertyChanging must fire before the field is written so that a change
					// tracker can capture the original value first.
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as refusing null, even though the string property
		/// itself can hold null in memory.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}

		/// <summary>
		/// Name="JobID" binds this property to the JobID column despite the different casing of the
		/// property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobStatusID", Storage="_JobStatusId", DbType="SmallInt NOT NULL")]
		public short JobStatusId
		{
			get
			{
				return this._JobStatusId;
			}
			set
			{
				if ((this._JobStatusId != value))
				{
					this.SendPropertyChanging();
					this._JobStatusId = value;
					this.SendPropertyChanged("JobStatusId");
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
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
				}
			}
		}

		/// <summary>
		/// CloseDate is a non-nullable DateTime, so a newly constructed instance holds
		/// DateTime.MinValue until the property is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime CloseDate
		{
			get
			{
				return this._CloseDate;
			}
			set
			{
				if ((this._CloseDate != value))
				{
					this.SendPropertyChanging();
					this._CloseDate = value;
					this.SendPropertyChanged("CloseDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="VarChar(2000)")]
		public string Statusnote
		{
			get
			{
				return this._Statusnote;
			}
			set
			{
				if ((this._Statusnote != value))
				{
					this.SendPropertyChanging();
					this._Statusnote = value;
					this.SendPropertyChanged("Statusnote");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="VarChar(2000)")]
		public string NextStepnote
		{
			get
			{
				return this._NextStepnote;
			}
			set
			{
				if ((this._NextStepnote != value))
				{
					this.SendPropertyChanging();
					this._NextStepnote = value;
					this.SendPropertyChanged("NextStepnote");
				}
			}
		}

		/// <summary>
		/// With Nullable&lt;DateTime&gt;, != treats null and a value as different and two nulls as
		/// equal, so changing between null and a date raises events while null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime")]
		public System.Nullable<System.DateTime> NextStepDato
		{
			get
			{
				return this._NextStepDato;
			}
			set
			{
				if ((this._NextStepDato != value))
				{
					this.SendPropertyChanging();
					this._NextStepDato = value;
					this.SendPropertyChanged("NextStepDato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
		public int ProjectManagerEmpId
		{
			get
			{
				return this._ProjectManagerEmpId;
			}
			set
			{
				if ((this._ProjectManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerEmpId = value;
					this.SendPropertyChanged("ProjectManagerEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountManagerEmpId", DbType="Int NOT NULL")]
		public int AccountManagerEmpId
		{
			get
			{
				return this._AccountManagerEmpId;
			}
			set
			{
				if ((this._AccountManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._AccountManagerEmpId = value;
					this.SendPropertyChanged("AccountManagerEmpId");
				}
			}
		}

		/// <summary>
		/// The nullable comparison works as for NextStepDato: null to 5 raises events, 5 to 5 or
		/// null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesManagerEmpId", DbType="Int")]
		public System.Nullable<int> SalesManagerEmpId
		{
			get
			{
				return this._SalesManagerEmpId;
			}
			set
			{
				if ((this._SalesManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionManagerEmpId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
		public bool IsPublic
		{
			get
			{
				return this._IsPublic;
			}
			set
			{
				if ((this._IsPublic != value))
				{
					this.SendPropertyChanging();
					this._IsPublic = value;
					this.SendPropertyChanged("IsPublic");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobTypeID", Storage="_JobTypeId", DbType="SmallInt NOT NULL")]
		public short JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProductID", Storage="_ProductId", DbType="Int")]
		public System.Nullable<int> ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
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
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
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
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
				}
			}
		}

		/// <summary>
		/// Float comparison with != means assigning NaN when NaN is already stored still counts as
		/// a change, because NaN never equals itself.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CompletePhase = value;
					this.SendPropertyChanged("CompletePhase");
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

		/// <summary>
		/// Virtual so a subclass can add behaviour; the null check skips the raise when there are
		/// no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments carrying the exact property
		/// name.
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
	/// ResId and JobId together form the primary key, so one row exists per pair; RecId is a
	/// separate database-generated number.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFavourite")]
	public class JobFavourite : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private int _JobId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateResId;
		
		private int _RecId;
		
		/// <summary>
		/// Holds the associated JobViewStandard together with whether it has been loaded or
		/// assigned; JobId is the key that reference is matched on.
		/// </summary>
		private EntityRef<JobViewStandard> _JobViewStandard;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The default EntityRef starts with nothing loaded or assigned, which lets JobId be set
		/// freely until the reference is filled.
		/// </summary>
		public JobFavourite()
		{
			this._JobViewStandard = default(EntityRef<JobViewStandard>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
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
					// Once a JobViewStandard is loaded or assigned, JobId is governed by that
					// reference, so changing it directly would make key and reference disagree;
					// change the JobViewStandard property instead.
					if (this._JobViewStandard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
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
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResId", DbType="Int")]
		public System.Nullable<int> CreateResId
		{
			get
			{
				return this._CreateResId;
			}
			set
			{
				if ((this._CreateResId != value))
				{
					this.SendPropertyChanging();
					this._CreateResId = value;
					this.SendPropertyChanged("CreateResId");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database supplies this value and LINQ to
		/// SQL reads it back after inserts and updates, so a value set before submit is not what
		/// gets stored.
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

		/// <summary>
		/// The association matches this JobId against the JobId of JobViewStandard, and
		/// IsForeignKey marks this class as the side that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobViewStandard_JobFavourite", Storage="_JobViewStandard", ThisKey="JobId", OtherKey="JobId", IsForeignKey=true)]
		public JobViewStandard JobViewStandard
		{
			get
			{
				return this._JobViewStandard.Entity;
			}
			set
			{
				JobViewStandard previousValue = this._JobViewStandard.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, such as null on a fresh instance, so the reference becomes
				// recorded as assigned.
				if (((previousValue != value) 
							|| (this._JobViewStandard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old JobViewStandard is told to drop its
						// JobFavourites link, so the two sides stop pointing at each other.
						this._JobViewStandard.Entity = null;
						previousValue.JobFavourites = null;
					}
					this._JobViewStandard.Entity = value;
					if ((value != null))
					{
						// The new JobViewStandard's JobFavourites is set to this one object, then
						// its key is copied into the field directly; going through the JobId
						// setter would throw, because the reference is now assigned.
						value.JobFavourites = this;
						this._JobId = value.JobId;
					}
					else
					{
						// Removing the reference resets the key to 0; for example, attaching a
						// JobViewStandard with JobId 42 sets _JobId to 42, and assigning null
						// afterwards sets it back to 0.
						this._JobId = default(int);
					}
					// Only a JobViewStandard change notice is raised, even though the JobId field
					// also changed in this setter.
					this.SendPropertyChanged("JobViewStandard");
				}
			}
		}

		/// <summary>
		/// Same shared empty-name arguments as in JobViewStatusEdit, raised only when
		/// PropertyChanging has subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each accepted set; the JobViewStandard setter passes its own name here, not
		/// JobId.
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
