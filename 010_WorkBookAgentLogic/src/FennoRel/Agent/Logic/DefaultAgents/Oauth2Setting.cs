/*
 * Maps one row of dbo.Oauth2Settings to an object that LINQ to SQL can track. Each column setter
 * does nothing when the value is unchanged; otherwise it calls a partial hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged and calls a second hook. The row is
 * the parent of any number of Oauth2UserSetting rows and the child of one Oauth2Provider. Both
 * links are kept consistent from either side: assigning an association updates the collection on
 * the other end and copies the key into the foreign-key field.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace FennoRel.Agent.Logic.DefaultAgents
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2Settings")]
	public partial class Oauth2Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every changing notification,
		/// so listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProviderId;
		
		private string _FennoRelScopeIds;
		
		private string _TenantId;
		
		private string _ClientId;
		
		private string _ClientSecret;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastUpdatedDate;
		
		private int _CreatedBy;
		
		private int _LastUpdatedBy;
		
		private bool _Visible;
		
		/// <summary>
		/// Holds the Oauth2UserSetting rows whose Oauth2SettingsId equals this Id. The constructor
		/// wires callbacks that fix each item's back-reference when it is added or removed.
		/// </summary>
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;
		
		/// <summary>
		/// Holds the parent provider once it is loaded or assigned, while _ProviderId holds its
		/// key. The two are kept in step by the Oauth2Provider setter.
		/// </summary>
		private EntityRef<Oauth2Provider> _Oauth2Provider;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of this partial class implements these hooks, the calls to them in the
    /// setters and constructor do nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnProviderIdChanging(int value);
    partial void OnProviderIdChanged();
    partial void OnFennoRelScopeIdsChanging(string value);
    partial void OnFennoRelScopeIdsChanged();
    partial void OnTenantIdChanging(string value);
    partial void OnTenantIdChanged();
    partial void OnClientIdChanging(string value);
    partial void OnClientIdChanged();
    partial void OnClientSecretChanging(string value);
    partial void OnClientSecretChanged();
    partial void OnCreatedDateChanging(System.DateTime value);
    partial void OnCreatedDateChanged();
    partial void OnLastUpdatedDateChanging(System.DateTime value);
    partial void OnLastUpdatedDateChanged();
    partial void OnCreatedByChanging(int value);
    partial void OnCreatedByChanged();
    partial void OnLastUpdatedByChanging(int value);
    partial void OnLastUpdatedByChanged();
    partial void OnVisibleChanging(bool value);
    partial void OnVisibleChanged();
    #endregion
		
		public Oauth2Setting()
		{
			// Adding an item to the set runs attach_Oauth2UserSettings and removing one runs
			// detach_Oauth2UserSettings, so child rows always point back at the setting that holds
			// them.
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
			this._Oauth2Provider = default(EntityRef<Oauth2Provider>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the value on insert, and AutoSync.OnInsert reads it back into the
		/// object after SubmitChanges. A new object keeps 0 until then.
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
				// Skipping equal values means assigning the current value raises no events and
				// records no change.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging fires before the field is written so a change tracker can
					// capture the original value first.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					// Once the provider association is loaded or assigned, the key can no longer
					// be set directly and the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Change it through
					// Oauth2Provider instead. Assigning the same value does not throw, because the
					// check is inside the inequality test.
					if (this._Oauth2Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProviderIdChanging(value);
					this.SendPropertyChanging();
					this._ProviderId = value;
					this.SendPropertyChanged("ProviderId");
					this.OnProviderIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping declares this and the other string columns NOT NULL with at most 2048
		/// characters. The setter itself checks neither null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FennoRelScopeIds", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string FennoRelScopeIds
		{
			get
			{
				return this._FennoRelScopeIds;
			}
			set
			{
				if ((this._FennoRelScopeIds != value))
				{
					this.OnFennoRelScopeIdsChanging(value);
					this.SendPropertyChanging();
					this._FennoRelScopeIds = value;
					this.SendPropertyChanged("FennoRelScopeIds");
					this.OnFennoRelScopeIdsChanged();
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
					this.OnTenantIdChanging(value);
					this.SendPropertyChanging();
					this._TenantId = value;
					this.SendPropertyChanged("TenantId");
					this.OnTenantIdChanged();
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
					this.OnClientIdChanging(value);
					this.SendPropertyChanging();
					this._ClientId = value;
					this.SendPropertyChanged("ClientId");
					this.OnClientIdChanged();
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
					this.OnClientSecretChanging(value);
					this.SendPropertyChanging();
					this._ClientSecret = value;
					this.SendPropertyChanged("ClientSecret");
					this.OnClientSecretChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills in CreatedDate, LastUpdatedDate, CreatedBy or LastUpdatedBy,
		/// so a new object carries DateTime and int defaults unless the caller sets them.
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
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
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
					this.OnLastUpdatedDateChanging(value);
					this.SendPropertyChanging();
					this._LastUpdatedDate = value;
					this.SendPropertyChanged("LastUpdatedDate");
					this.OnLastUpdatedDateChanged();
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
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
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
					this.OnLastUpdatedByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
					this.OnLastUpdatedByChanged();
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
					this.OnVisibleChanging(value);
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
					this.OnVisibleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Setting_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="Id", OtherKey="Oauth2SettingsId")]
		public EntitySet<Oauth2UserSetting> Oauth2UserSettings
		{
			get
			{
				return this._Oauth2UserSettings;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks stay wired to the new items.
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
				// Runs when the provider differs, or when none has been loaded or assigned yet, so
				// the first assignment always goes through even with a null value.
				if (((previousValue != value) 
							|| (this._Oauth2Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that the provider's detach
						// step, which sets this property back to null, finds nothing to change and
						// does not recurse.
						this._Oauth2Provider.Entity = null;
						previousValue.Oauth2Settings.Remove(this);
					}
					this._Oauth2Provider.Entity = value;
					if ((value != null))
					{
						value.Oauth2Settings.Add(this);
						// The key is copied into the field directly, bypassing the ProviderId
						// setter and its guard. A provider with Id 5 leaves ProviderId at 5, and
						// null leaves it at 0.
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
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this sends a new argument object that carries the property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			// Raises PropertyChanging on this setting before setting the child's back-reference.
			// Through the child's Oauth2Setting setter, that copies this Id into the child's
			// Oauth2SettingsId.
			this.SendPropertyChanging();
			entity.Oauth2Setting = this;
		}
		
		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference sets the child's Oauth2SettingsId to 0 through its
			// Oauth2Setting setter.
			entity.Oauth2Setting = null;
		}
	}
}
#pragma warning restore 1591
