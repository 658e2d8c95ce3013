/*
 * Maps database rows to LINQ to SQL entity classes that raise change notifications. DebtorListCust
 * is the main one and is bound to the dbo.DebtorListCust table. It also has two foreign-key
 * associations: CustId follows a RessProjekter's RessID, and CompId follows a Job's SelID.
 * CustomerContact, CustomerProduct, PrimaryDepartment and Debtor are smaller column sets that use
 * the same setter pattern. In every setter, the partial Changing hook runs first, then
 * PropertyChanging fires, then the field is stored, then PropertyChanged fires, and finally the
 * partial Changed hook runs. All classes except Debtor override ToString to give display text.
 */
namespace WorkBook.Server.Services.JobBook
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [Table(Name="dbo.DebtorListCust")]
	public partial class DebtorListCust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// notification, so a setter call does not allocate. Listeners cannot learn from this event
		/// which property is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the CompId column. It is also the foreign key written by the Job
		/// association setter, which bypasses the CompId property.
		/// </summary>
		private int _CompId;
		
		private string _CompName;
		
		/// <summary>
		/// Backing field for the CustId column. It is also the foreign key written by the
		/// RessProjekter association setter.
		/// </summary>
		private int _CustId;
		
		/// <summary>
		/// Backing field for the primary-key column. Unlike CompId and CustId, no association
		/// guards it.
		/// </summary>
		private int _DebId;
		
		private string _DebNo;
		
		private string _DebName;
		
		private bool _IsPrimary;
		
		private bool _IsBlocked;
		
		private string _Sorting;
		
		private string _DebNameWithCountryCd;
		
		private System.Nullable<int> _CountryStateId;
		
		private System.Nullable<int> _CountryCountyId;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<int> _DbPayModeId;
		
		private bool _DeliveryDebtorOnly;
		
		private string _EAN;
		
		/// <summary>
		/// Holds the related RessProjekter. Its HasLoadedOrAssignedValue flag decides whether
		/// CustId may still be set directly.
		/// </summary>
		private EntityRef<RessProjekter> _RessProjekter;
		
		/// <summary>
		/// Holds the related Job. Its HasLoadedOrAssignedValue flag decides whether CompId may
		/// still be set directly.
		/// </summary>
		private EntityRef<Job> _Job;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods that have no implementing declaration are dropped together with their calls.
    /// Each hook below therefore does nothing unless another part of the class supplies a body.
    /// </summary>
    partial void OnCreated();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnCompNameChanging(string value);
    partial void OnCompNameChanged();
    partial void OnCustIdChanging(int value);
    partial void OnCustIdChanged();
    partial void OnDebIdChanging(int value);
    partial void OnDebIdChanged();
    partial void OnDebNoChanging(string value);
    partial void OnDebNoChanged();
    partial void OnDebNameChanging(string value);
    partial void OnDebNameChanged();
    partial void OnIsPrimaryChanging(bool value);
    partial void OnIsPrimaryChanged();
    partial void OnIsBlockedChanging(bool value);
    partial void OnIsBlockedChanged();
    partial void OnSortingChanging(string value);
    partial void OnSortingChanged();
    partial void OnDebNameWithCountryCdChanging(string value);
    partial void OnDebNameWithCountryCdChanged();
    partial void OnCountryStateIdChanging(System.Nullable<int> value);
    partial void OnCountryStateIdChanged();
    partial void OnCountryCountyIdChanging(System.Nullable<int> value);
    partial void OnCountryCountyIdChanged();
    partial void OnPayTermIdChanging(System.Nullable<int> value);
    partial void OnPayTermIdChanged();
    partial void OnDbPayModeIdChanging(System.Nullable<int> value);
    partial void OnDbPayModeIdChanged();
    partial void OnDeliveryDebtorOnlyChanging(bool value);
    partial void OnDeliveryDebtorOnlyChanged();
    partial void OnEANChanging(string value);
    partial void OnEANChanged();
    #endregion
		/// <summary>
		/// Starting both references at their default values means neither counts as loaded or
		/// assigned, so both foreign-key setters are usable until an association is set. OnCreated
		/// runs last, so a hook body sees the references already initialised.
		/// </summary>
		public DebtorListCust()
		{
			this._RessProjekter = default(EntityRef<RessProjekter>);
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}
		
		/// <summary>
		/// Int NOT NULL column that also serves as the key of the Job association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// The equality check comes first. Assigning the current value is therefore a
				// silent no-op, even after a Job is attached.
				if ((this._CompId != value))
				{
					// Once a Job is loaded or assigned, CompId must come from that Job. For
					// example, after attaching a Job whose SelID is 7, setting CompId to 8 throws,
					// while setting it to 7 returns quietly.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// A Changing hook that throws aborts the assignment before any event fires or
					// the field changes.
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false describes the column. The setter itself accepts null and stores it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL column that also serves as the key of the RessProjekter association.
		/// </summary>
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
					// Same guard as CompId, tied to the RessProjekter reference. Once a
					// RessProjekter is attached, the key is taken from its RessID.
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Primary-key column. Any int is accepted, and a change raises the same events as any
		/// other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DebId
		{
			get
			{
				return this._DebId;
			}
			set
			{
				if ((this._DebId != value))
				{
					this.OnDebIdChanging(value);
					this.SendPropertyChanging();
					this._DebId = value;
					this.SendPropertyChanged("DebId");
					this.OnDebIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string DebNo
		{
			get
			{
				return this._DebNo;
			}
			set
			{
				if ((this._DebNo != value))
				{
					this.OnDebNoChanging(value);
					this.SendPropertyChanging();
					this._DebNo = value;
					this.SendPropertyChanged("DebNo");
					this.OnDebNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Display name of the debtor. ToString also uses it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
		public string DebName
		{
			get
			{
				return this._DebName;
			}
			set
			{
				if ((this._DebName != value))
				{
					this.OnDebNameChanging(value);
					this.SendPropertyChanging();
					this._DebName = value;
					this.SendPropertyChanged("DebName");
					this.OnDebNameChanged();
				}
			}
		}
		
		/// <summary>
		/// A bool maps to a Bit NOT NULL column. It starts as false on a new instance.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sorting", DbType="nvarchar(257) ", CanBeNull=false)]
		public string Sorting
		{
			get
			{
				return this._Sorting;
			}
			set
			{
				if ((this._Sorting != value))
				{
					this.OnSortingChanging(value);
					this.SendPropertyChanging();
					this._Sorting = value;
					this.SendPropertyChanged("Sorting");
					this.OnSortingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNameWithCountryCd", DbType="nvarchar(250)", CanBeNull=false)]
		public string DebNameWithCountryCd
		{
			get
			{
				return this._DebNameWithCountryCd;
			}
			set
			{
				if ((this._DebNameWithCountryCd != value))
				{
					this.OnDebNameWithCountryCdChanging(value);
					this.SendPropertyChanging();
					this._DebNameWithCountryCd = value;
					this.SendPropertyChanged("DebNameWithCountryCd");
					this.OnDebNameWithCountryCdChanged();
				}
			}
		}
		
		/// <summary>
		/// The != comparison on Nullable&lt;int&gt; is lifted. Null against null counts as equal
		/// and fires nothing, while null against 0 counts as different and fires both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this.OnCountryStateIdChanging(value);
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
					this.OnCountryStateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this.OnCountryCountyIdChanging(value);
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
					this.OnCountryCountyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.OnPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
					this.OnPayTermIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", DbType="Int")]
		public System.Nullable<int> DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.OnDbPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
					this.OnDbPayModeIdChanged();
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
					this.OnDeliveryDebtorOnlyChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
					this.OnDeliveryDebtorOnlyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(50) column. Null and empty string compare as different, so switching
		/// between them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.OnEANChanging(value);
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
					this.OnEANChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association in which this row's CustId matches RessProjekter.RessID. The
		/// setter keeps both sides and the key consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_DebtorListCust", Storage="_RessProjekter", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				// The old parent is read before anything changes so it can be detached later.
				RessProjekter previousValue = this._RessProjekter.Entity;
				// The body runs when the target differs, or when the reference has never been
				// loaded or assigned. In the second case, even assigning null on a fresh instance
				// marks the reference as assigned and locks CustId.
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging is raised for the whole switch, covering the
					// parent's collection and CustId too.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old parent's
						// DebtorListCusts. This ensures anything reacting to that removal sees the
						// row already unlinked.
						this._RessProjekter.Entity = null;
						previousValue.DebtorListCusts.Remove(this);
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						// The new parent's collection is updated so that navigation from either
						// side agrees.
						value.DebtorListCusts.Add(this);
						// The key is written to the field, not the property. The CustId setter
						// would throw now that the reference is assigned, and it would also raise
						// a separate CustId event. For example, a parent with RessID 42 sets
						// _CustId to 42.
						this._CustId = value.RessID;
					}
					else
					{
						// Detaching the parent resets the key to 0 rather than leaving the old
						// parent's id behind.
						this._CustId = default(int);
					}
					// Only "RessProjekter" is announced. Listeners watching CustId get no
					// PropertyChanged for the key change made above.
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association in which CompId matches Job.SelID. It mirrors the RessProjekter
		/// setter step for step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_DebtorListCust", Storage="_Job", ThisKey="CompId", OtherKey="SelID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				// The previous Job is kept so it can be removed from its DebtorListCusts
				// collection.
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal, in the same order as for RessProjekter.
						this._Job.Entity = null;
						previousValue.DebtorListCusts.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.DebtorListCusts.Add(this);
						// The key is written straight into _CompId for the same reason as _CustId.
						// A Job with SelID 7 makes CompId 7, and assigning null makes it 0.
						this._CompId = value.SelID;
					}
					else
					{
						this._CompId = default(int);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		/// <summary>
		/// Raised before a value changes, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value changes, carrying the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires only when someone is subscribed. Every setter in this class calls it, including
		/// both association setters.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new arguments object is created per call so that each notification carries its own
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Produces "DebName - DebNo", turning a null part into an empty string. For example,
		/// DebName "North" with DebNo "1001" gives "North - 1001", and with both null it gives " -
		/// ".
		/// </summary>
		public override string ToString()
		{
			string DebNameCustId = string.Empty;
			string DebNoText = string.Empty;
			if (DebName != null)
			{
				DebNameCustId = DebName.ToString();
			}
			if (DebNo != null)
			{
				DebNoText = this.DebNo.ToString();
			}
			// The separator is always included, even when one or both parts are empty.
			return DebNameCustId.ToString() + " - " + DebNoText.ToString();
		}
	}
	
	[Table(Name="")]
	public partial class CustomerContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// CustomerContact holds a RessId key, a name and two phone columns. It follows the same
		/// notification pattern as DebtorListCust but has no associations, so none of its setters
		/// can throw on their own.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessId;
		
		private string _RessNavn;
		
		private string _Tel1;
		
		private string _TelMobil;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIdChanging(int value);
    partial void OnRessIdChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnTel1Changing(string value);
    partial void OnTel1Changed();
    partial void OnTelMobilChanging(string value);
    partial void OnTelMobilChanged();
    #endregion
		public CustomerContact()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary-key column with no DbType given, so its database type comes from the int
		/// property type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", IsPrimaryKey=true)]
		public int RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				if ((this._RessId != value))
				{
					this.OnRessIdChanging(value);
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
					this.OnRessIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Marked not-nullable for the mapping. ToString still guards against a null value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", CanBeNull=false)]
		public string Tel1
		{
			get
			{
				return this._Tel1;
			}
			set
			{
				if ((this._Tel1 != value))
				{
					this.OnTel1Changing(value);
					this.SendPropertyChanging();
					this._Tel1 = value;
					this.SendPropertyChanged("Tel1");
					this.OnTel1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", CanBeNull=false)]
		public string TelMobil
		{
			get
			{
				return this._TelMobil;
			}
			set
			{
				if ((this._TelMobil != value))
				{
					this.OnTelMobilChanging(value);
					this.SendPropertyChanging();
					this._TelMobil = value;
					this.SendPropertyChanged("TelMobil");
					this.OnTelMobilChanged();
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
		/// Displays the contact name, or an empty string when no name is set.
		/// </summary>
		public override string ToString()
		{
			return RessNavn ?? string.Empty;
		}
	}
	
	[Table(Name="")]
	public partial class CustomerProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// CustomerProduct pairs a product id with a product name. It uses the same notification
		/// pattern and has no associations.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProductId;
		
		private string _ProductName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnProductIdChanging(int value);
    partial void OnProductIdChanged();
    partial void OnProductNameChanging(string value);
    partial void OnProductNameChanged();
    #endregion
		public CustomerProduct()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary-key column. Any int is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", IsPrimaryKey=true)]
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.OnProductIdChanging(value);
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
					this.OnProductIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", CanBeNull=false)]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				if ((this._ProductName != value))
				{
					this.OnProductNameChanging(value);
					this.SendPropertyChanging();
					this._ProductName = value;
					this.SendPropertyChanged("ProductName");
					this.OnProductNameChanged();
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
		/// Both null and "" produce an empty string; any other name is returned as it is.
		/// </summary>
		public override string ToString()
		{
			if (!string.IsNullOrEmpty(ProductName))
				return ProductName.ToString();
			else
				return string.Empty;
		}
	}
	
	[Table(Name="")]
	public partial class PrimaryDepartment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PrimaryDepartment pairs a department id with a name. Its id is the only column in this
		/// file generated by the database.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AfdId;
		
		private string _AfdName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnAfdIdChanging(int value);
    partial void OnAfdIdChanged();
    partial void OnAfdNameChanging(string value);
    partial void OnAfdNameChanged();
    #endregion
		public PrimaryDepartment()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means the database supplies this value. AutoSync.OnInsert reads the
		/// generated value back into the property after an insert, which raises the usual change
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdId", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int AfdId
		{
			get
			{
				return this._AfdId;
			}
			set
			{
				if ((this._AfdId != value))
				{
					this.OnAfdIdChanging(value);
					this.SendPropertyChanging();
					this._AfdId = value;
					this.SendPropertyChanged("AfdId");
					this.OnAfdIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Not-nullable name column. ToString guards against null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdName", CanBeNull=false)]
		public string AfdName
		{
			get
			{
				return this._AfdName;
			}
			set
			{
				if ((this._AfdName != value))
				{
					this.OnAfdNameChanging(value);
					this.SendPropertyChanging();
					this._AfdName = value;
					this.SendPropertyChanged("AfdName");
					this.OnAfdNameChanged();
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
			// Displays the name, or an empty string when it is null.
			return AfdName ?? string.Empty;
		}
	}
	
	[Table(Name="")]
	public partial class Debtor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Debtor has only an id and a name. Because it does not override ToString, it displays as
		/// its full type name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DebId;
		
		private string _DebName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnDebIdChanging(int value);
    partial void OnDebIdChanged();
    partial void OnDebNameChanging(string value);
    partial void OnDebNameChanged();
    #endregion
		public Debtor()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary-key column. It is separate from DebtorListCust.DebId even though the names
		/// match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", IsPrimaryKey=true)]
		public int DebId
		{
			get
			{
				return this._DebId;
			}
			set
			{
				if ((this._DebId != value))
				{
					this.OnDebIdChanging(value);
					this.SendPropertyChanging();
					this._DebId = value;
					this.SendPropertyChanged("DebId");
					this.OnDebIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Not-nullable name column. The setter stores null if one is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebName", CanBeNull=false)]
		public string DebName
		{
			get
			{
				return this._DebName;
			}
			set
			{
				if ((this._DebName != value))
				{
					this.OnDebNameChanging(value);
					this.SendPropertyChanging();
					this._DebName = value;
					this.SendPropertyChanged("DebName");
					this.OnDebNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same subscriber check as in the other classes. Each class keeps its own copy of these
		/// helpers and events.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates one arguments object per notification so that the property name travels with
		/// it.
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
