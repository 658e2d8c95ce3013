/*
 * Maps one row of dbo.Oauth2UserSettings to a LINQ to SQL entity that holds a token for a
 * resource. It links the row to an OAuth2 user, a provider scope, a resource and a settings row.
 * Each column setter ignores equal values and otherwise runs a partial hook, PropertyChanging, the
 * field write, PropertyChanged and a second hook. Each association setter keeps the parent's
 * collection and this row's key field in step. The ResourceId column is the key for two
 * associations at once, Ress and RessAutoImport, so either one can change it and both block direct
 * edits to it.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2UserSettings")]
	public partial class Oauth2UserSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Oauth2UserId;
		
		private int _Oauth2ProviderScopeId;
		
		/// <summary>
		/// Backs both the Ress and the RessAutoImport associations, each matched on RessID, so
		/// whichever of them is assigned last decides the stored value.
		/// </summary>
		private int _ResourceId;
		
		private string _AccessToken;
		
		/// <summary>
		/// The expiry is stored as text, not as a DateTime, and nothing here parses or checks its
		/// format.
		/// </summary>
		private string _TokenExpirationDate;
		
		private bool _Active;
		
		private int _Oauth2SettingsId;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastUpdatedDate;
		
		private int _CreatedBy;
		
		private int _LastUpdatedBy;
		
		/// <summary>
		/// Each EntityRef holds a parent entity once it is loaded or assigned, while the matching
		/// int field holds that parent's key.
		/// </summary>
		private EntityRef<Oauth2ProviderScope> _Oauth2ProviderScope;
		
		private EntityRef<Oauth2User> _Oauth2User;
		
		private EntityRef<Ress> _Ress;
		
		private EntityRef<RessAutoImport> _RessAutoImport;
		
		private EntityRef<Oauth2Setting> _Oauth2Setting;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// When no other part of this partial class implements these hooks, calling them has no effect.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnOauth2UserIdChanging(int value);
    partial void OnOauth2UserIdChanged();
    partial void OnOauth2ProviderScopeIdChanging(int value);
    partial void OnOauth2ProviderScopeIdChanged();
    partial void OnResourceIdChanging(int value);
    partial void OnResourceIdChanged();
    partial void OnAccessTokenChanging(string value);
    partial void OnAccessTokenChanged();
    partial void OnTokenExpirationDateChanging(string value);
    partial void OnTokenExpirationDateChanged();
    partial void OnActiveChanging(bool value);
    partial void OnActiveChanged();
    partial void OnOauth2SettingsIdChanging(int value);
    partial void OnOauth2SettingsIdChanged();
    partial void OnCreatedDateChanging(System.DateTime value);
    partial void OnCreatedDateChanged();
    partial void OnLastUpdatedDateChanging(System.DateTime value);
    partial void OnLastUpdatedDateChanged();
    partial void OnCreatedByChanging(int value);
    partial void OnCreatedByChanged();
    partial void OnLastUpdatedByChanging(int value);
    partial void OnLastUpdatedByChanged();
    #endregion
		
		public Oauth2UserSetting()
		{
			// Every reference starts empty, so HasLoadedOrAssignedValue is false and each key
			// field can be set directly until an association is assigned or loaded.
			this._Oauth2ProviderScope = default(EntityRef<Oauth2ProviderScope>);
			this._Oauth2User = default(EntityRef<Oauth2User>);
			this._Ress = default(EntityRef<Ress>);
			this._RessAutoImport = default(EntityRef<RessAutoImport>);
			this._Oauth2Setting = default(EntityRef<Oauth2Setting>);
			OnCreated();
		}
		
		/// <summary>
		/// Filled in by the database on insert and read back by AutoSync.OnInsert after
		/// SubmitChanges. A new object reports 0 until then.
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
				// Equal values are ignored, so reassigning the current value raises no events and
				// records no change.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging is raised before the field changes so a tracker can record
					// the original value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					// After the Oauth2User association is loaded or assigned, a different key
					// throws ForeignKeyReferenceAlreadyHasValueException. Set the Oauth2User
					// property instead.
					if (this._Oauth2User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOauth2UserIdChanging(value);
					this.SendPropertyChanging();
					this._Oauth2UserId = value;
					this.SendPropertyChanged("Oauth2UserId");
					this.OnOauth2UserIdChanged();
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
					// The same guard as Oauth2UserId, tied to the Oauth2ProviderScope association.
					if (this._Oauth2ProviderScope.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOauth2ProviderScopeIdChanging(value);
					this.SendPropertyChanging();
					this._Oauth2ProviderScopeId = value;
					this.SendPropertyChanged("Oauth2ProviderScopeId");
					this.OnOauth2ProviderScopeIdChanged();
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
					// Either associated entity being present blocks a direct change, since both
					// associations use this column as their key.
					if ((this._Ress.HasLoadedOrAssignedValue || this._RessAutoImport.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as an unlimited NVarChar that must not be null in the database. The setter stores
		/// the string as given.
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
					this.OnAccessTokenChanging(value);
					this.SendPropertyChanging();
					this._AccessToken = value;
					this.SendPropertyChanged("AccessToken");
					this.OnAccessTokenChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL text, so a token expiry must be written as a string before the row is
		/// submitted.
		/// </summary>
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
					this.OnTokenExpirationDateChanging(value);
					this.SendPropertyChanging();
					this._TokenExpirationDate = value;
					this.SendPropertyChanged("TokenExpirationDate");
					this.OnTokenExpirationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped to a non-null bit column; a new object starts as false.
		/// </summary>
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
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
				}
			}
		}
		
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
					// Blocked once Oauth2Setting is loaded or assigned. Adding this row to an
					// Oauth2Setting's collection sets that association, and the key with it.
					if (this._Oauth2Setting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOauth2SettingsIdChanging(value);
					this.SendPropertyChanging();
					this._Oauth2SettingsId = value;
					this.SendPropertyChanged("Oauth2SettingsId");
					this.OnOauth2SettingsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This class never fills in the audit columns, so a new object keeps DateTime and int
		/// defaults unless the caller sets them.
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
				// Proceeds when the scope differs or none has been loaded or assigned, so a first
				// assignment runs even with null.
				if (((previousValue != value) 
							|| (this._Oauth2ProviderScope.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old scope's
						// collection stops the reverse step from re-entering with the old value.
						this._Oauth2ProviderScope.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Oauth2ProviderScope.Entity = value;
					if ((value != null))
					{
						value.Oauth2UserSettings.Add(this);
						// The key is copied into the field directly, bypassing the guarded
						// property. A scope with Id 4 sets Oauth2ProviderScopeId to 4, and null
						// sets it to 0.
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
				// The same steps as Oauth2ProviderScope: leave the old user's collection, join the
				// new one, then copy its Id or 0 into Oauth2UserId.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Oauth2UserSetting", Storage="_Ress", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// Assigning a Ress writes its RessID into the shared ResourceId. Assigning a Ress
				// with RessID 10 and then a RessAutoImport with RessID 12 leaves ResourceId at 12,
				// while this property still returns the first entity.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.Oauth2UserSettings.Add(this);
						// Written straight to the field, so the ResourceId guard does not fire
						// even though RessAutoImport may already be set.
						this._ResourceId = value.RessID;
					}
					else
					{
						this._ResourceId = default(int);
					}
					this.SendPropertyChanged("Ress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessAutoImport_Oauth2UserSetting", Storage="_RessAutoImport", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public RessAutoImport RessAutoImport
		{
			get
			{
				return this._RessAutoImport.Entity;
			}
			set
			{
				RessAutoImport previousValue = this._RessAutoImport.Entity;
				// The same steps as Ress, acting on the RessAutoImport parent's collection and on
				// the same ResourceId field.
				if (((previousValue != value) 
							|| (this._RessAutoImport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessAutoImport.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._RessAutoImport.Entity = value;
					if ((value != null))
					{
						value.Oauth2UserSettings.Add(this);
						this._ResourceId = value.RessID;
					}
					else
					{
						// Clearing this association sets ResourceId to 0 even when a Ress is still
						// assigned.
						this._ResourceId = default(int);
					}
					this.SendPropertyChanged("RessAutoImport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Setting_Oauth2UserSetting", Storage="_Oauth2Setting", ThisKey="Oauth2SettingsId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2Setting Oauth2Setting
		{
			get
			{
				return this._Oauth2Setting.Entity;
			}
			set
			{
				Oauth2Setting previousValue = this._Oauth2Setting.Entity;
				// This is the other end of Oauth2Setting.Oauth2UserSettings. Adding this row to
				// the new setting's set runs that class's attach callback, which assigns this
				// property again. Because the reference already equals the value and is assigned,
				// that second call does nothing.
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
						// A setting with Id 7 sets Oauth2SettingsId to 7, and null sets it to 0.
						// The value is written to the field directly, so the key guard does not
						// apply.
						this._Oauth2SettingsId = value.Id;
					}
					else
					{
						this._Oauth2SettingsId = default(int);
					}
					this.SendPropertyChanged("Oauth2Setting");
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
				// Each call sends a new argument object that carries the name of the property that
				// changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
