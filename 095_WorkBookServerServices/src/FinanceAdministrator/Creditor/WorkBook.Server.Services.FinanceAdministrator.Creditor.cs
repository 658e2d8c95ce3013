#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryLang")]
	public partial class CountryLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event of
		/// this class, so a listener learns that some property is about to change but not which
		/// one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CountryId;
		
		private int _LCID;
		
		private string _CountryName;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A call to any of these partial hooks does nothing unless another part of this partial class
    /// gives it a body. OnCreated runs at the end of the constructor, each Changing hook receives
    /// the incoming value while the field still holds the old one, and each Changed hook runs after
    /// both events.
    /// </summary>
    partial void OnCreated();
    partial void OnCountryIdChanging(int value);
    partial void OnCountryIdChanged();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    partial void OnCountryNameChanging(string value);
    partial void OnCountryNameChanged();
    #endregion
		public CountryLang()
		{
			OnCreated();
		}

		/// <summary>
		/// CountryId and LCID together form the primary key, so there is one row per country and
		/// language pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				// Because of this equality check, assigning the current value again is a no-op: no
				// hook runs and no event is raised.
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					// Raised after the Changing hook but before the field is written, so a
					// listener still reads the old value.
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					// The Changed hook runs last, after listeners have already seen
					// PropertyChanged.
					this.OnCountryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The DbType has no NOT NULL and CanBeNull is left at its default, so a null name is
		/// accepted. String != compares contents, so assigning an equal string raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="nvarchar(255)")]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				if ((this._CountryName != value))
				{
					this.OnCountryNameChanging(value);
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
					this.OnCountryNameChanged();
				}
			}
		}

		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber the event field is null and nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call creates a new args object that carries the name,
		/// for example "CountryName" after that setter has stored its value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public partial class ArpVAT2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
		
		private string _ArpVatName;
		
		private System.Nullable<int> _ExtType;
		
		/// <summary>
		/// Holds the single ArpAccount whose CrVatId matches this ArpVatId. The default value
		/// starts it with nothing loaded or assigned.
		/// </summary>
		private EntityRef<ArpAccount> _ArpAccounts;

		/// <summary>
		/// Holds every ArpAccount whose DbVatId matches this ArpVatId.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnArpVatIdChanging(int value);
    partial void OnArpVatIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnArpVatCdChanging(string value);
    partial void OnArpVatCdChanged();
    partial void OnArpVatNameChanging(string value);
    partial void OnArpVatNameChanged();
    partial void OnExtTypeChanging(System.Nullable<int> value);
    partial void OnExtTypeChanged();
    #endregion
		/// <summary>
		/// Both association fields are initialised before OnCreated runs, so a hook body can
		/// already use them.
		/// </summary>
		public ArpVAT2()
		{
			this._ArpAccounts = default(EntityRef<ArpAccount>);
			// The two callbacks are handed to the set so that attach_ArpAccounts1 runs for each
			// account added to it and detach_ArpAccounts1 for each one removed.
			this._ArpAccounts1 = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts1), new Action<ArpAccount>(this.detach_ArpAccounts1));
			OnCreated();
		}
		
		/// <summary>
		/// This is an identity column whose value the database generates. AutoSync.OnInsert copies
		/// that value back into _ArpVatId after an insert, so a new object keeps 0 until it is
		/// submitted unless the value is set in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL make the code required, and the column holds at most 10
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.OnArpVatCdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
					this.OnArpVatCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Required like ArpVatCd, but the column allows up to 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpVatName
		{
			get
			{
				return this._ArpVatName;
			}
			set
			{
				if ((this._ArpVatName != value))
				{
					this.OnArpVatNameChanging(value);
					this.SendPropertyChanging();
					this._ArpVatName = value;
					this.SendPropertyChanged("ArpVatName");
					this.OnArpVatNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The comparison on this nullable value treats two nulls as equal and null against any
		/// number as different. Setting null over null therefore raises no events, while setting 3
		/// over null does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtType", DbType="Int")]
		public System.Nullable<int> ExtType
		{
			get
			{
				return this._ExtType;
			}
			set
			{
				if ((this._ExtType != value))
				{
					this.OnExtTypeChanging(value);
					this.SendPropertyChanging();
					this._ExtType = value;
					this.SendPropertyChanged("ExtType");
					this.OnExtTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a one-to-one link (IsUnique) from ArpVatId to ArpAccount.CrVatId.
		/// IsForeignKey=false marks this side as the one without the key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVAT2_ArpAccount", Storage="_ArpAccounts", ThisKey="ArpVatId", OtherKey="CrVatId", IsUnique=true, IsForeignKey=false)]
		public ArpAccount ArpAccounts
		{
			get
			{
				return this._ArpAccounts.Entity;
			}
			set
			{
				// The setter proceeds when the account differs, or when nothing has been loaded or
				// assigned yet, so the first assignment goes through even if it equals the current
				// Entity.
				ArpAccount previousValue = this._ArpAccounts.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccounts.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old account is unlinked on both sides: the local reference is cleared
					// first, then that account's CrVat is set to null.
					if ((previousValue != null))
					{
						this._ArpAccounts.Entity = null;
						previousValue.CrVat = null;
					}
					this._ArpAccounts.Entity = value;
					// The new account's CrVat is pointed at this object, so each side names the
					// other. A null value leaves this side empty.
					if ((value != null))
					{
						value.CrVat = this;
					}
					this.SendPropertyChanged("ArpAccounts");
				}
			}
		}
		
		/// <summary>
		/// This is a one-to-many link to every ArpAccount whose DbVatId equals this ArpVatId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVAT2_ArpAccount1", Storage="_ArpAccounts1", ThisKey="ArpVatId", OtherKey="DbVatId")]
		public EntitySet<ArpAccount> ArpAccounts1
		{
			get
			{
				return this._ArpAccounts1;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the set
				// object, so the callbacks wired in the constructor stay in effect.
				this._ArpAccounts1.Assign(value);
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
		/// The set calls this when an account is added. It raises the changing event on this object
		/// first, then sets the account's DbVat to this.
		/// </summary>
		private void attach_ArpAccounts1(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.DbVat = this;
		}
		
		/// <summary>
		/// Called when an account leaves the set, this does the reverse of the attach callback and
		/// clears the account's DbVat to null.
		/// </summary>
		private void detach_ArpAccounts1(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.DbVat = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrComp")]
	public partial class PayModeCrComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private int _CompId;
		
		private System.Nullable<int> _DefaultPayMethodId;
		
		private bool _AllowCombinedPayment;
		
		private bool _IsActive;
		
		private bool _IsDefault;
		
		private System.Nullable<int> _BankId;
		
		private string _FilePath;
		
		private string _EntryFileName;
		
		private string _DefinitionFileName;
		
		private int _RecId;
		
		/// <summary>
		/// Holds the ArpAccount rows whose CrPayModeId matches this PayModeId.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPayModeIdChanging(int value);
    partial void OnPayModeIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnDefaultPayMethodIdChanging(System.Nullable<int> value);
    partial void OnDefaultPayMethodIdChanged();
    partial void OnAllowCombinedPaymentChanging(bool value);
    partial void OnAllowCombinedPaymentChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnIsDefaultChanging(bool value);
    partial void OnIsDefaultChanged();
    partial void OnBankIdChanging(System.Nullable<int> value);
    partial void OnBankIdChanged();
    partial void OnFilePathChanging(string value);
    partial void OnFilePathChanged();
    partial void OnEntryFileNameChanging(string value);
    partial void OnEntryFileNameChanged();
    partial void OnDefinitionFileNameChanging(string value);
    partial void OnDefinitionFileNameChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    #endregion
		public PayModeCrComp()
		{
			// Wires attach_ArpAccounts and detach_ArpAccounts so that each account entering or
			// leaving the set has its PayModeCrComp reference updated.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
			OnCreated();
		}
		
		/// <summary>
		/// PayModeId and CompId together form the primary key, so there is one row for each pay
		/// mode per company.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.OnPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The lifted != means a change between null and a number, in either direction, counts as a
		/// change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPayMethodId", DbType="Int")]
		public System.Nullable<int> DefaultPayMethodId
		{
			get
			{
				return this._DefaultPayMethodId;
			}
			set
			{
				if ((this._DefaultPayMethodId != value))
				{
					this.OnDefaultPayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._DefaultPayMethodId = value;
					this.SendPropertyChanged("DefaultPayMethodId");
					this.OnDefaultPayMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.OnAllowCombinedPaymentChanging(value);
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
					this.OnAllowCombinedPaymentChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.OnIsDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
					this.OnIsDefaultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, up to 500 characters. The two file-name columns below allow up to 255
		/// characters each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="nvarchar(500)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.OnFilePathChanging(value);
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
					this.OnFilePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryFileName", DbType="nvarchar(255)")]
		public string EntryFileName
		{
			get
			{
				return this._EntryFileName;
			}
			set
			{
				if ((this._EntryFileName != value))
				{
					this.OnEntryFileNameChanging(value);
					this.SendPropertyChanging();
					this._EntryFileName = value;
					this.SendPropertyChanged("EntryFileName");
					this.OnEntryFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileName", DbType="nvarchar(255)")]
		public string DefinitionFileName
		{
			get
			{
				return this._DefinitionFileName;
			}
			set
			{
				if ((this._DefinitionFileName != value))
				{
					this.OnDefinitionFileNameChanging(value);
					this.SendPropertyChanging();
					this._DefinitionFileName = value;
					this.SendPropertyChanged("DefinitionFileName");
					this.OnDefinitionFileNameChanged();
				}
			}
		}
		
		/// <summary>
		/// This value is generated by the database but is not part of the key. AutoSync.Always
		/// reloads it after both inserts and updates, so any value set in code is overwritten on
		/// submit.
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The join compares ArpAccount.CrPayModeId with PayModeId only. CompId takes no part in
		/// the match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_ArpAccount", Storage="_ArpAccounts", ThisKey="PayModeId", OtherKey="CrPayModeId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// As with ArpAccounts1 in ArpVAT2, the existing set is refilled instead of being
				// replaced, which keeps the attach and detach callbacks.
				this._ArpAccounts.Assign(value);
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
		/// Raises the changing event, then points the added account's PayModeCrComp at this object.
		/// detach_ArpAccounts below does the same with null.
		/// </summary>
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayModeCrComp = this;
		}
		
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayModeCrComp = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public partial class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    #endregion
		public LanguageActivated()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This single-column table is keyed by LCID, so each language code appears at most once.
		/// Name gives the column name explicitly, and it matches the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LCID", Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				// The same unchanged-value guard as in the other setters, so re-activating the
				// same LCID raises nothing.
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args, as in the other three classes.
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
}
#pragma warning restore 1591
