/*
 * Maps a row of dbo.Oauth2UserSettings for LINQ to SQL. It joins one Oauth2User, one Ress, one
 * Oauth2Setting and one Oauth2ProviderScope, and carries an access token, its expiry text, an
 * active flag and audit fields. Each parent is held in an EntityRef paired with an int id column.
 * The navigation setter removes this row from the old parent's collection, adds it to the new one
 * and copies the parent's key. The id setter throws once the reference is loaded or assigned. The
 * attach and detach callbacks of the parents shown call these navigation setters, so adding this
 * row to an Oauth2User's collection runs the same path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2UserSettings")]
	public class Oauth2UserSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name changing args, reused for every PropertyChanging call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Oauth2UserId;
		
		private int _Oauth2ProviderScopeId;
		
		private int _ResourceId;
		
		private string _AccessToken;
		
		private string _TokenExpirationDate;
		
		private bool _Active;
		
		private int _Oauth2SettingsId;

		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastUpdatedDate;
		
		private int _CreatedBy;
		
		private int _LastUpdatedBy;
		
		/// <summary>
		/// All four references start with no value loaded or assigned. On a new row the four id
		/// properties can therefore be set directly, until the matching navigation property is set.
		/// </summary>
		private EntityRef<Oauth2User> _Oauth2User;
		
		private EntityRef<Ress> _Ress;

		private EntityRef<Oauth2Setting> _Oauth2Setting;
		
		private EntityRef<Oauth2ProviderScope> _Oauth2ProviderScope;

		public Oauth2UserSetting()
		{
			this._Oauth2User = default(EntityRef<Oauth2User>);
			this._Ress = default(EntityRef<Ress>);
			this._Oauth2Setting = default(EntityRef<Oauth2Setting>);
			this._Oauth2ProviderScope = default(EntityRef<Oauth2ProviderScope>);
		}
		
		/// <summary>
		/// Identity key synchronised back after insert; 0 on a new row.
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
					// Guards against the id and the loaded user disagreeing: once a user is loaded
					// or assigned, change it through Oauth2User instead.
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
					// Same guard for the Ress reference; ResourceId pairs with Ress.RessID, not
					// with an Id property.
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length limit to hit, and the setter does not check for null.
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
		
		/// <summary>
		/// The expiry is kept as text, not a DateTime, so its format and any comparison are left to
		/// the code that writes and reads it.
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
					this.SendPropertyChanging();
					this._TokenExpirationDate = value;
					this.SendPropertyChanged("TokenExpirationDate");
				}
			}
		}
		
		/// <summary>
		/// A plain bit column; nothing in this class ties it to the token fields.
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
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		/// <summary>
		/// This foreign key targets dbo.Oauth2Settings. Its name uses the plural Settings while the
		/// paired reference is the singular Oauth2Setting; the association below ties the two
		/// together.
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
		/// Nothing in this class stamps the audit fields, so a new row keeps DateTime.MinValue and
		/// 0 until a caller sets them.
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
				// Runs when the user differs or the reference was never loaded or assigned.
				// Assigning null to a fresh row still marks the reference assigned and sets
				// Oauth2UserId to 0, after which the id setter throws on any new value.
				if (((previousValue != value) 
							|| (this._Oauth2User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove because Oauth2User's detach callback sets this
						// row's Oauth2User to null. With the reference already null and assigned,
						// that nested call finds nothing to change and returns.
						this._Oauth2User.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Oauth2User.Entity = value;
					if ((value != null))
					{
						// Add runs Oauth2User's attach callback, which assigns this row back to
						// Oauth2User. The reference already holds that user, so the nested call
						// returns at once.
						value.Oauth2UserSettings.Add(this);
						// This writes the field because the Oauth2UserId setter would throw now
						// that the reference is assigned; a user with Id 12 gives Oauth2UserId 12.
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
				// Same pattern for Ress, except that the key copied is value.RessID.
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
						// For example, a Ress with RessID 40 sets ResourceId to 40, and null sets
						// it to 0.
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
				// Same pattern. The Oauth2Setting attach and detach callbacks land back here and
				// return without work, for the reasons traced on the Oauth2User setter.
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
						this._Oauth2SettingsId = default(int);
					}
					this.SendPropertyChanged("Oauth2Setting");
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
				// Same pattern for the provider scope. Oauth2ProviderScope's callbacks re-enter
				// this setter and return early, and the scope's Id is copied into
				// Oauth2ProviderScopeId.
				if (((previousValue != value) 
							|| (this._Oauth2ProviderScope.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2ProviderScope.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					this._Oauth2ProviderScope.Entity = value;
					if ((value != null))
					{
						value.Oauth2UserSettings.Add(this);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised once before any field of an edit changes; with no subscribers nothing happens. It
		/// is virtual, so a subclass may replace it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the changed property's name, unlike the shared changing args, so a new args
		/// object is made per call.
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
