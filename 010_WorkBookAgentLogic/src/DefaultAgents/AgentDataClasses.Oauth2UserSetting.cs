/*
 * Maps one row of dbo.Oauth2UserSettings for LINQ to SQL. The row holds an access token and its
 * expiration text, plus five foreign-key references: an Oauth2User, an Oauth2ProviderScope, an
 * Oauth2Setting, and a Ress and a RessAutoImport that share the ResourceId column. Each reference
 * setter moves this row between the related entities' Oauth2UserSettings collections and copies
 * the related key into the matching key column. Each key setter refuses direct writes once its
 * reference is loaded or assigned. Every change raises PropertyChanging and then PropertyChanged
 * so a DataContext can track it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2UserSettings")]
	public class Oauth2UserSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused for every PropertyChanging
		/// notification instead of allocating one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Oauth2UserId;
		
		private int _Oauth2ProviderScopeId;
		
		private int _ResourceId;
		
		private string _AccessToken;
		
		/// <summary>
		/// The expiration is kept as free text in an NVarChar(MAX) column; nothing in this class
		/// parses or checks it.
		/// </summary>
		private string _TokenExpirationDate;
		
		private bool _Active;
		
		/// <summary>
		/// Key to Oauth2Setting.Id. It is written by the Oauth2Setting setter, or directly while
		/// that reference is still unassigned.
		/// </summary>
		private int _Oauth2SettingsId;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastUpdatedDate;
		
		private int _CreatedBy;
		
		private int _LastUpdatedBy;
		
		private EntityRef<Oauth2ProviderScope> _Oauth2ProviderScope;
		
		private EntityRef<Oauth2User> _Oauth2User;
		
		private EntityRef<Ress> _Ress;
		
		private EntityRef<RessAutoImport> _RessAutoImport;
		
		private EntityRef<Oauth2Setting> _Oauth2Setting;
		
		/// <summary>
		/// All five references start in their default, unloaded state, so each key column can be
		/// set directly until its reference is loaded or assigned. This row owns no child
		/// collections, so there is nothing else to wire.
		/// </summary>
		public Oauth2UserSetting()
		{
			this._Oauth2ProviderScope = default(EntityRef<Oauth2ProviderScope>);
			this._Oauth2User = default(EntityRef<Oauth2User>);
			this._Ress = default(EntityRef<Ress>);
			this._RessAutoImport = default(EntityRef<RessAutoImport>);
			this._Oauth2Setting = default(EntityRef<Oauth2Setting>);
		}
		
		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert copies it back into _Id on
		/// insert.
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
				// Equal values return early, raising no events and leaving the row unmodified.
				// Every column setter in this class follows this pattern.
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
					// Throws once Oauth2User is loaded or assigned. For example, after Oauth2User
					// is set to a user with Id 12, writing Oauth2UserId = 13 throws rather than
					// leaving the key and the reference disagreeing.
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
					// ResourceId backs two references, Ress and RessAutoImport, so it is locked as
					// soon as either one is loaded or assigned.
					if ((this._Ress.HasLoadedOrAssignedValue || this._RessAutoImport.HasLoadedOrAssignedValue))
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
		/// The token is stored in full in an NVarChar(MAX) column; this class only holds and tracks
		/// it.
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
				// Proceeds when the scope changes or when the reference has never been loaded or
				// assigned. Because of the second case, a first assignment of null still runs and
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Oauth2ProviderScope.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this row from the old scope's
						// collection. Any handler on that collection that writes back here then
						// finds null already set, and the check above ends the recursion.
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
						// Clearing the reference sets the key to 0. The Oauth2ProviderScopeId
						// setter can no longer change that key, because the reference now counts
						// as assigned.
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
						// Ress is matched on RessID rather than Id, and that value is written
						// straight into the shared ResourceId field.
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
						// RessAutoImport writes the same ResourceId field. For example, with Ress
						// holding RessID 4, assigning a RessAutoImport with RessID 9 leaves
						// ResourceId at 9, so whichever reference is assigned last decides the
						// stored key.
						this._ResourceId = value.RessID;
					}
					else
					{
						// Assigning null here zeroes ResourceId even if Ress is still set, and the
						// Ress setter does the same in reverse.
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
				if (((previousValue != value) 
							|| (this._Oauth2Setting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2Setting.Entity = null;
						previousValue.Oauth2UserSettings.Remove(this);
					}
					// The reference must be set before the Add below. Add on the setting's
					// EntitySet calls attach_Oauth2UserSettings, which assigns this same setting
					// back to this property; since previousValue now equals value and the
					// reference is assigned, that nested call does nothing.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every column or reference change, always with the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the change with the name of the property that was set. Reference setters
		/// report the reference name, not the key column they also rewrite.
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
