/*
 * Maps two OAuth2 tables to change-tracked LINQ to SQL entities. Oauth2UserSetting rows each
 * belong to one Oauth2User, one Oauth2ProviderScope and one Oauth2Setting. Oauth2Setting rows hold
 * client credentials and a JSON list of WorkBook scope ids, and each belongs to one
 * Oauth2Provider. Every foreign key is held twice, as a raw int column and as an EntityRef.
 * Setting the reference rewrites the int, and setting the int after the reference was loaded or
 * assigned throws. Reference setters move this object from the old parent's child set to the new
 * one, and Oauth2Setting's set callbacks do the same from the parent side, so both ends agree
 * whichever side the caller changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Xml.Serialization;

namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
	/// <summary>
	/// One row links a resource to a user account, a provider scope and a settings record.
	/// ResourceId and Active are the columns that the resource-based IMAP lookup filters on.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2UserSettings")]
	public class Oauth2UserSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is used for every PropertyChanging raise. The empty name means the
		/// whole entity is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Oauth2UserId;
		
		private int _Oauth2ProviderScopeId;
		
		private int _ResourceId;
		
		private string _AccessToken;
		
		/// <summary>
		/// The expiry is kept as free text in an NVarChar column, not as a date type, so any
		/// parsing or comparison is left to whoever reads it.
		/// </summary>
		private string _TokenExpirationDate;
		
		private bool _Active;
		
		private int _Oauth2SettingsId;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastUpdatedDate;
		
		private int _CreatedBy;
		
		private int _LastUpdatedBy;
		
		/// <summary>
		/// These parent references start empty. Each one pairs with an int key column below, and
		/// the key setters consult HasLoadedOrAssignedValue on them before allowing a raw id
		/// change.
		/// </summary>
		private EntityRef<Oauth2ProviderScope> _Oauth2ProviderScope;
		
		private EntityRef<Oauth2User> _Oauth2User;

		private EntityRef<Oauth2Setting> _Oauth2Setting;

		public Oauth2UserSetting()
		{
			// A default EntityRef reports HasLoadedOrAssignedValue as false. That is what lets a
			// new object have its raw foreign key ids set directly before any parent object is
			// attached.
			this._Oauth2ProviderScope = default(EntityRef<Oauth2ProviderScope>);
			this._Oauth2User = default(EntityRef<Oauth2User>);
			this._Oauth2Setting = default(EntityRef<Oauth2Setting>);
		}
		
		/// <summary>
		/// The database generates this key on insert and AutoSync.OnInsert writes it back, so a new
		/// row reads 0 until it is inserted unless a caller set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oauth2UserId", DbType="Int NOT NULL")]
		public int Oauth2UserId
		{
			get
			{
				return this._Oauth2UserId;
			}
			set
			{
				if ((this._Oauth2UserId != value))
				{
					// Once the Oauth2User reference has been loaded or assigned, the key must be
					// changed through that reference. Changing only the int would leave the id and
					// the object disagreeing, so LINQ to SQL's
					// ForeignKeyReferenceAlreadyHasValueException is thrown instead.
					if (this._Oauth2User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Oauth2UserId = value;
					this.SendPropertyChanged("Oauth2UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oauth2ProviderScopeId", DbType="Int NOT NULL")]
		public int Oauth2ProviderScopeId
		{
			get
			{
				return this._Oauth2ProviderScopeId;
			}
			set
			{
				if ((this._Oauth2ProviderScopeId != value))
				{
					// The same guard as Oauth2UserId applies. Once Oauth2ProviderScope is loaded
					// or assigned, change the scope through that property.
					if (this._Oauth2ProviderScope.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Oauth2ProviderScopeId = value;
					this.SendPropertyChanged("Oauth2ProviderScopeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		/// <summary>
		/// Marked CanBeNull=false to match the NOT NULL column, so a row needs a token string to be
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessToken", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string AccessToken
		{
			get
			{
				return this._AccessToken;
			}
			set
			{
				if ((this._AccessToken != value))
				{
					this.SendPropertyChanging();
					this._AccessToken = value;
					this.SendPropertyChanged("AccessToken");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenExpirationDate", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TokenExpirationDate
		{
			get
			{
				return this._TokenExpirationDate;
			}
			set
			{
				if ((this._TokenExpirationDate != value))
				{
					this.SendPropertyChanging();
					this._TokenExpirationDate = value;
					this.SendPropertyChanged("TokenExpirationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		/// <summary>
		/// The column is named Oauth2SettingsId, in the plural. The Oauth2Setting association's
		/// ThisKey uses this exact name, and the same loaded-reference guard applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oauth2SettingsId", DbType="Int NOT NULL")]
		public int Oauth2SettingsId
		{
			get
			{
				return this._Oauth2SettingsId;
			}
			set
			{
				if ((this._Oauth2SettingsId != value))
				{
					if (this._Oauth2Setting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Oauth2SettingsId = value;
					this.SendPropertyChanged("Oauth2SettingsId");
				}
			}
		}
		
		/// <summary>
		/// This class never fills the four audit columns (created and updated date and user)
		/// itself. Whoever creates or updates a row sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime2 NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedDate", DbType="DateTime2 NOT NULL")]
		public System.DateTime LastUpdatedDate
		{
			get
			{
				return this._LastUpdatedDate;
			}
			set
			{
				if ((this._LastUpdatedDate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdatedDate = value;
					this.SendPropertyChanged("LastUpdatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="Int NOT NULL")]
		public int CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedBy", DbType="Int NOT NULL")]
		public int LastUpdatedBy
		{
			get
			{
				return this._LastUpdatedBy;
			}
			set
			{
				if ((this._LastUpdatedBy != value))
				{
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the child that holds Oauth2ProviderScopeId. The parent's
		/// Oauth2UserSettings set is the other end of the same link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2ProviderScope_Oauth2UserSetting", Storage="_Oauth2ProviderScope", ThisKey="Oauth2ProviderScopeId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2ProviderScope Oauth2ProviderScope
		{
			get
			{
				return this._Oauth2ProviderScope.Entity;
			}
			set
			{
				Oauth2ProviderScope previousValue = this._Oauth2ProviderScope.Entity;
				// The second condition makes the body run on the first assignment even when the
				// old and new values are both null. Setting Entity then flips
				// HasLoadedOrAssignedValue to true, which arms the guard in the
				// Oauth2ProviderScopeId setter.
				if (((previousValue != value) 
							|| (this._Oauth2ProviderScope.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called. If the old parent's
						// detach callback sets this property back to null, it finds null already
						// stored with a value assigned and returns, instead of running the removal
						// again.
						this._Oauth2ProviderScope.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Oauth2ProviderScope.Entity = value;
					if ((value != null))
					{
						// The reference already holds value when Add runs. If the new parent's
						// attach callback assigns this property, that nested call stops at the
						// equality check.
						value.Oauth2UserSettings.Add(this);
						// The raw key is copied from the parent's Id. Assigning null writes
						// default(int), so the key becomes 0.
						this._Oauth2ProviderScopeId = value.Id;
					}
					else
					{
						this._Oauth2ProviderScopeId = default(int);
					}
					this.SendPropertyChanged("Oauth2ProviderScope");
				}
			}
		}
		
		/// <summary>
		/// Follows the same sequence as Oauth2ProviderScope: clear, remove from the old parent,
		/// assign, add to the new parent, copy the key. Here the key is Oauth2UserId and the child
		/// set is Oauth2User.Oauth2UserSettings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2User_Oauth2UserSetting", Storage="_Oauth2User", ThisKey="Oauth2UserId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2User Oauth2User
		{
			get
			{
				return this._Oauth2User.Entity;
			}
			set
			{
				Oauth2User previousValue = this._Oauth2User.Entity;
				// This forces a first assignment of null to count as assigned, which enables the
				// Oauth2UserId guard.
				if (((previousValue != value) 
							|| (this._Oauth2User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2User.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Oauth2User.Entity = value;
					if ((value != null))
					{
						value.Oauth2UserSettings.Add(this);
						this._Oauth2UserId = value.Id;
					}
					else
					{
						this._Oauth2UserId = default(int);
					}
					this.SendPropertyChanged("Oauth2User");
				}
			}
		}
		
		/// <summary>
		/// Both ends of this link are defined in this file. The parent's Oauth2UserSettings set and
		/// its attach and detach callbacks are in Oauth2Setting below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Setting_Oauth2UserSetting", Storage="_Oauth2Setting", ThisKey="Oauth2SettingsId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2Setting Oauth2Setting
		{
			get
			{
				return this._Oauth2Setting.Entity;
			}
			set
			{
				// Trace for moving from settings A to settings B. The reference is set to null,
				// then A.Oauth2UserSettings.Remove runs A's detach callback, which assigns null
				// here. That nested call sees null equal to null with a value already assigned and
				// does nothing. Next the reference is set to B, and B.Oauth2UserSettings.Add runs
				// B's attach callback, which assigns B here. That nested call sees B equal to B
				// and exits. Finally Oauth2SettingsId takes B.Id.
				Oauth2Setting previousValue = this._Oauth2Setting.Entity;
				if (((previousValue != value) 
							|| (this._Oauth2Setting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2Setting.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Oauth2Setting.Entity = value;
					if ((value != null))
					{
						value.Oauth2UserSettings.Add(this);
						this._Oauth2SettingsId = value.Id;
					}
					else
					{
						// With no settings record the key becomes 0, because the NOT NULL column
						// cannot hold null.
						this._Oauth2SettingsId = default(int);
					}
					this.SendPropertyChanged("Oauth2Setting");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write with the shared empty-name args. The change tracker
		/// relies on seeing this before the value changes, so every setter calls it before
		/// assigning.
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

namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
	/// <summary>
	/// Each row is one OAuth2 client registration for a provider, with tenant, client id and
	/// secret. WorkBookScopeIds is a JSON text that lists which WorkBook scopes the registration
	/// serves.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2Settings")]
	public class Oauth2Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is used for every PropertyChanging raise on this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProviderId;
		
		/// <summary>
		/// Holds JSON with a scopeIds array of integers. GetByScope reads it in SQL through
		/// OPENJSON and HasScope parses it in memory, so both depend on that same shape.
		/// </summary>
		private string _WorkBookScopeIds;
		
		private string _TenantId;
		
		private string _ClientId;
		
		/// <summary>
		/// The repository passes this value unchanged into ImapConnectionProperties, together with
		/// TenantId and ClientId.
		/// </summary>
		private string _ClientSecret;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastUpdatedDate;
		
		private int _CreatedBy;
		
		private int _LastUpdatedBy;
		
		private bool _Visible;
		
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;

		private EntityRef<Oauth2Provider> _Oauth2Provider;

		public Oauth2Setting()
		{
			// Adding a user setting to this set runs attach_Oauth2UserSettings. That points the
			// user setting's Oauth2Setting at this record, which in turn copies this Id into its
			// Oauth2SettingsId.
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
			this._Oauth2Provider = default(EntityRef<Oauth2Provider>);
		}
		
		/// <summary>
		/// The key is generated by the database and copied back on insert by AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderId", DbType="Int NOT NULL")]
		public int ProviderId
		{
			get
			{
				return this._ProviderId;
			}
			set
			{
				if ((this._ProviderId != value))
				{
					// Once Oauth2Provider is loaded or assigned, ProviderId can only change
					// through that reference. A direct change throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Oauth2Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProviderId = value;
					this.SendPropertyChanged("ProviderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkBookScopeIds", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string WorkBookScopeIds
		{
			get
			{
				return this._WorkBookScopeIds;
			}
			set
			{
				if ((this._WorkBookScopeIds != value))
				{
					this.SendPropertyChanging();
					this._WorkBookScopeIds = value;
					this.SendPropertyChanged("WorkBookScopeIds");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantId", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string TenantId
		{
			get
			{
				return this._TenantId;
			}
			set
			{
				if ((this._TenantId != value))
				{
					this.SendPropertyChanging();
					this._TenantId = value;
					this.SendPropertyChanged("TenantId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientId", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string ClientId
		{
			get
			{
				return this._ClientId;
			}
			set
			{
				if ((this._ClientId != value))
				{
					this.SendPropertyChanging();
					this._ClientId = value;
					this.SendPropertyChanged("ClientId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientSecret", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string ClientSecret
		{
			get
			{
				return this._ClientSecret;
			}
			set
			{
				if ((this._ClientSecret != value))
				{
					this.SendPropertyChanging();
					this._ClientSecret = value;
					this.SendPropertyChanged("ClientSecret");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime2 NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedDate", DbType="DateTime2 NOT NULL")]
		public System.DateTime LastUpdatedDate
		{
			get
			{
				return this._LastUpdatedDate;
			}
			set
			{
				if ((this._LastUpdatedDate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdatedDate = value;
					this.SendPropertyChanged("LastUpdatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="Int NOT NULL")]
		public int CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedBy", DbType="Int NOT NULL")]
		public int LastUpdatedBy
		{
			get
			{
				return this._LastUpdatedBy;
			}
			set
			{
				if ((this._LastUpdatedBy != value))
				{
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visible", DbType="Bit NOT NULL")]
		public bool Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				if ((this._Visible != value))
				{
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
				}
			}
		}
		
		/// <summary>
		/// This is the parent side, keyed by Oauth2UserSetting.Oauth2SettingsId. That is why
		/// IsForeignKey is absent here but present on the child's Oauth2Setting association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Setting_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="Id", OtherKey="Oauth2SettingsId")]
		public EntitySet<Oauth2UserSetting> Oauth2UserSettings
		{
			get
			{
				return this._Oauth2UserSettings;
			}
			set
			{
				// Assign swaps the contents of the existing set, so the attach and detach
				// callbacks wired in the constructor keep running for each added or removed item.
				this._Oauth2UserSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Provider_Oauth2Setting", Storage="_Oauth2Provider", ThisKey="ProviderId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2Provider Oauth2Provider
		{
			get
			{
				return this._Oauth2Provider.Entity;
			}
			set
			{
				Oauth2Provider previousValue = this._Oauth2Provider.Entity;
				// Follows the same sequence as the child-side setters: clear the reference, remove
				// from the old provider's Oauth2Settings, assign, add to the new provider, then
				// copy its Id into ProviderId. Assigning null sets ProviderId to 0.
				if (((previousValue != value) 
							|| (this._Oauth2Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2Provider.Entity = null;
						previousValue.Oauth2Settings.Remove(this);
					}
					this._Oauth2Provider.Entity = value;
					if ((value != null))
					{
						value.Oauth2Settings.Add(this);
						this._ProviderId = value.Id;
					}
					else
					{
						this._ProviderId = default(int);
					}
					this.SendPropertyChanged("Oauth2Provider");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before each field write so the tracker sees the entity before the change. Every
		/// setter and both set callbacks call it first.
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
		
		/// <summary>
		/// Runs when a user setting is added to Oauth2UserSettings. If the add came from that user
		/// setting's own Oauth2Setting setter, this assignment stops at its equality check.
		/// Otherwise it detaches the user setting from its previous settings record and sets its
		/// Oauth2SettingsId to this Id.
		/// </summary>
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Setting = this;
		}
		
		/// <summary>
		/// Runs when a user setting is removed from the set. Assigning null clears its reference
		/// and, through its setter, sets its Oauth2SettingsId to 0.
		/// </summary>
		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Setting = null;
		}
	}
}
