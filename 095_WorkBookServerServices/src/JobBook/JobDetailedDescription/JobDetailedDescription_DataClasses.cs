/*
 * Maps four database tables (JobDetail, Currency, Ress, ResourceListSimple) to LINQ to SQL entity
 * classes and turns off the missing-XML-comment warning for them. Every column setter runs the
 * same steps: it skips equal values, calls the partial Changing hook, raises PropertyChanging with
 * a shared empty-name argument, stores the field, raises PropertyChanged with the property name,
 * and then calls the partial Changed hook. JobDetail keeps its DetailId key in step with an
 * associated JobDetailData entity. Currency owns an EntitySet of JobDetailVendor whose attach and
 * detach callbacks set each vendor's Currency back-reference.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobDetail")]
	public partial class JobDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging notification of this class, so
		/// subscribers are never told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DetailId;
		
		private int _JobId;
		
		private int _JobTypeId;
		
		private string _Title;
		
		private System.Nullable<int> _Stat;
		
		private System.Nullable<int> _StatResId;
		
		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;
		
		/// <summary>
		/// Starts empty. Once it has loaded or been assigned an entity, DetailId can only change
		/// through the JobDetailData property.
		/// </summary>
		private EntityRef<JobDetailData> _JobDetailData;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial methods are hooks for another part of this partial class; any that have no
    /// body are dropped with their calls by the language.
    /// </summary>
    partial void OnDetailIdChanging(int value);
    partial void OnDetailIdChanged();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnJobTypeIdChanging(int value);
    partial void OnJobTypeIdChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnStatChanging(System.Nullable<int> value);
    partial void OnStatChanged();
    partial void OnStatResIdChanging(System.Nullable<int> value);
    partial void OnStatResIdChanged();
    partial void OnUpdateResIdChanging(System.Nullable<int> value);
    partial void OnUpdateResIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    #endregion

		/// <summary>
		/// Gives an empty string when Title is null or empty, otherwise "id - title"; e.g. DetailId
		/// 42 with Title "Roof" gives "42 - Roof".
		/// </summary>
		public override string ToString()
		{
			if (String.IsNullOrEmpty(this.Title))
				return "";

			return this.DetailId + " - " +
				   this.Title.ToString();
		}

		[Display(Name = "Display Title")]
		[Description("Dispaly Title")]
		public string DisplayTitle
		{
			// Unlike ToString there is no empty check: a null Title concatenates as empty, so
			// DetailId 42 gives "42 - ".
			get { return DetailId + " - " + Title; }
			private set { DisplayTitle = value; }
		}
		
		public JobDetail()
		{
			// Resets the reference to its default state, so HasLoadedOrAssignedValue is false
			// until the association is loaded or set.
			this._JobDetailData = default(EntityRef<JobDetailData>);
		}
		
		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert reads the new value back
		/// into the entity after an insert. It is also the foreign key for the JobDetailData
		/// association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DetailId
		{
			get
			{
				return this._DetailId;
			}
			set
			{
				// Assigning the current value is a no-op: no hooks run and no events are raised.
				if ((this._DetailId != value))
				{
					// Once the associated JobDetailData is loaded or assigned, the key must follow
					// that entity, so a direct change throws
					// ForeignKeyReferenceAlreadyHasValueException; set JobDetailData instead.
					if (this._JobDetailData.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDetailIdChanging(value);
					// PropertyChanging is raised before the field is written, so listeners such as
					// a DataContext change tracker can still read the old value.
					this.SendPropertyChanging();
					this._DetailId = value;
					this.SendPropertyChanged("DetailId");
					this.OnDetailIdChanged();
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
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is SmallInt though the property is int, so only values from -32768 to 32767
		/// fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="SmallInt NOT NULL")]
		public int JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.OnJobTypeIdChanging(value);
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
					this.OnJobTypeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column limited to 255 characters; string != compares by value, so an equal new
		/// string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int")]
		public System.Nullable<int> Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal, while null to 5 counts
				// as a change.
				if ((this._Stat != value))
				{
					this.OnStatChanging(value);
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
					this.OnStatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatResId", DbType="Int")]
		public System.Nullable<int> StatResId
		{
			get
			{
				return this._StatResId;
			}
			set
			{
				if ((this._StatResId != value))
				{
					this.OnStatResIdChanging(value);
					this.SendPropertyChanging();
					this._StatResId = value;
					this.SendPropertyChanged("StatResId");
					this.OnStatResIdChanged();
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
		
		/// <summary>
		/// Foreign-key side of the link: this entity's DetailId refers to JobDetailData.DetailId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobDetailData_JobDetail", Storage="_JobDetailData", ThisKey="DetailId", OtherKey="DetailId", IsForeignKey=true)]
		public JobDetailData JobDetailData
		{
			get
			{
				return this._JobDetailData.Entity;
			}
			set
			{
				JobDetailData previousValue = this._JobDetailData.Entity;
				// Also proceeds when nothing has been loaded or assigned yet, so even a first
				// assignment of null is recorded as an assigned value.
				if (((previousValue != value) 
							|| (this._JobDetailData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlinks the old partner from both sides before the new one is attached.
					if ((previousValue != null))
					{
						this._JobDetailData.Entity = null;
						previousValue.JobDetail = null;
					}
					this._JobDetailData.Entity = value;
					if ((value != null))
					{
						// Links both directions, then copies the partner's key straight into the
						// field. The DetailId setter would throw here because the reference now
						// holds a value, and this path raises no DetailId notification.
						value.JobDetail = this;
						this._DetailId = value.DetailId;
					}
					else
					{
						// Clearing the association also resets the key to 0.
						this._DetailId = default(int);
					}
					// A single Changed notification, named for the association rather than for
					// DetailId, covers the whole swap.
					this.SendPropertyChanged("JobDetailData");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers; otherwise it always passes the shared
		/// empty-name argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the Changing side, each call creates new arguments that carry the property's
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name argument as in JobDetail, reused by every PropertyChanging
		/// notification of Currency.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _CurrencyName;
		
		private bool _IsBlocked;
		
		/// <summary>
		/// Vendors whose CurrencyId matches this CurrencyID, kept in sync through the attach and
		/// detach callbacks.
		/// </summary>
		private EntitySet<JobDetailVendor> _JobDetailVendors;
		
    #region Extensibility Method Definitions
    partial void OnCurrencyIDChanging(int value);
    partial void OnCurrencyIDChanged();
    partial void OnCurrencyNameChanging(string value);
    partial void OnCurrencyNameChanged();
    partial void OnIsBlockedChanging(bool value);
    partial void OnIsBlockedChanged();
    #endregion

		public override string ToString()
		{
			// A null CurrencyName gives an empty string.
			return this.CurrencyName ?? String.Empty;
		}
		
		public Currency()
		{
			// The EntitySet calls attach_JobDetailVendors when a vendor is added and
			// detach_JobDetailVendors when one is removed, which keeps each vendor's Currency
			// back-reference correct.
			this._JobDetailVendors = new EntitySet<JobDetailVendor>(new Action<JobDetailVendor>(this.attach_JobDetailVendors), new Action<JobDetailVendor>(this.detach_JobDetailVendors));
		}
		
		/// <summary>
		/// Identity primary key filled by the database and read back after an insert; equal values
		/// are skipped like every other setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) and nullable, so there is no length bound on the name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null bit column; the setter raises events only when the flag actually flips.
		/// </summary>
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
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many side with no IsForeignKey flag: the key lives on JobDetailVendor.CurrencyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_JobDetailVendor", Storage="_JobDetailVendors", ThisKey="CurrencyID", OtherKey="CurrencyId")]
		public EntitySet<JobDetailVendor> JobDetailVendors
		{
			get
			{
				return this._JobDetailVendors;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the callbacks wired in the constructor stay in place.
				this._JobDetailVendors.Assign(value);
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
		/// Raises this Currency's PropertyChanging first, then points the added vendor back at this
		/// Currency.
		/// </summary>
		private void attach_JobDetailVendors(JobDetailVendor entity)
		{
			this.SendPropertyChanging();
			entity.Currency = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging, then clears the removed vendor's Currency reference.
		/// </summary>
		private void detach_JobDetailVendors(JobDetailVendor entity)
		{
			this.SendPropertyChanging();
			entity.Currency = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument reused by every PropertyChanging notification of Ress.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private System.Nullable<int> _RessAnsvar;
		
		private bool _LevVis;
		
    #region Extensibility Method Definitions
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnRessTypeIDChanging(short value);
    partial void OnRessTypeIDChanged();
    partial void OnRessAnsvarChanging(System.Nullable<int> value);
    partial void OnRessAnsvarChanged();
    partial void OnLevVisChanging(bool value);
    partial void OnLevVisChanged();
    #endregion

		/// <summary>
		/// A null RessNavn gives an empty string.
		/// </summary>
		public override string ToString()
		{
			return this.RessNavn ?? String.Empty;
		}
		
		/// <summary>
		/// Has no associations, so there is nothing to set up.
		/// </summary>
		public Ress()
		{
		}
		
		/// <summary>
		/// Every Ress column carries UpdateCheck.Never, so none of them take part in LINQ to SQL's
		/// optimistic concurrency checks on update or delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as non-null with CanBeNull=false and limited to 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// A short, matching its SmallInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null to null counts as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessAnsvar
		{
			get
			{
				return this._RessAnsvar;
			}
			set
			{
				if ((this._RessAnsvar != value))
				{
					this.OnRessAnsvarChanging(value);
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
					this.OnRessAnsvarChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null bit column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool LevVis
		{
			get
			{
				return this._LevVis;
			}
			set
			{
				if ((this._LevVis != value))
				{
					this.OnLevVisChanging(value);
					this.SendPropertyChanging();
					this._LevVis = value;
					this.SendPropertyChanged("LevVis");
					this.OnLevVisChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same no-subscriber guard and shared empty argument as the other classes.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceListSimple")]
	public partial class ResourceListSimple : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name argument reused by every PropertyChanging notification of
		/// ResourceListSimple.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceId;
		
		private string _ResourceName;
		
		private bool _IsActive;
		
		private short _ResourceType;
		
		private int _UseAsVendor;
		
		private int _SortIndex;
		
    #region Extensibility Method Definitions
    partial void OnResourceIdChanging(int value);
    partial void OnResourceIdChanged();
    partial void OnResourceNameChanging(string value);
    partial void OnResourceNameChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnResourceTypeChanging(short value);
    partial void OnResourceTypeChanged();
    partial void OnUseAsVendorChanging(int value);
    partial void OnUseAsVendorChanged();
    partial void OnSortIndexChanging(int value);
    partial void OnSortIndexChanged();
    #endregion

		/// <summary>
		/// There is no null fallback here, unlike Currency and Ress; it relies on ResourceName
		/// being set, as its NOT NULL mapping expects.
		/// </summary>
		public override string ToString()
		{
			return this.ResourceName.ToString();
		}

		public ResourceListSimple()
		{
		}

		/// <summary>
		/// Database-generated identity primary key; unlike the other keys in this file, no AutoSync
		/// option is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null column limited to 257 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(257) NOT NULL", CanBeNull=false)]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.OnResourceNameChanging(value);
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
					this.OnResourceNameChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceType", DbType="SmallInt NOT NULL")]
		public short ResourceType
		{
			get
			{
				return this._ResourceType;
			}
			set
			{
				if ((this._ResourceType != value))
				{
					this.OnResourceTypeChanging(value);
					this.SendPropertyChanging();
					this._ResourceType = value;
					this.SendPropertyChanged("ResourceType");
					this.OnResourceTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// An int NOT NULL column rather than a bit, so the setter accepts any int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAsVendor", DbType="Int NOT NULL")]
		public int UseAsVendor
		{
			get
			{
				return this._UseAsVendor;
			}
			set
			{
				if ((this._UseAsVendor != value))
				{
					this.OnUseAsVendorChanging(value);
					this.SendPropertyChanging();
					this._UseAsVendor = value;
					this.SendPropertyChanged("UseAsVendor");
					this.OnUseAsVendorChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null int column; equal values are skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int NOT NULL")]
		public int SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.OnSortIndexChanging(value);
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
					this.OnSortIndexChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments named for the changed property on each call.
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
