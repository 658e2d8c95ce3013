/*
 * Maps one row of dbo.Oauth2Settings for LINQ to SQL. It holds the column properties, a collection
 * of Oauth2UserSetting rows that point back through Oauth2SettingsId, and a reference to an
 * Oauth2Provider through ProviderId. Each setter compares, raises PropertyChanging, stores, then
 * raises PropertyChanged, which lets a DataContext track edits. Both links are kept consistent
 * from both sides: adding a child sets that child's Oauth2Setting, and assigning a provider moves
 * this row between providers' Oauth2Settings collections and copies the provider's Id into
 * ProviderId.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2Settings")]
	public class Oauth2Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProviderId;
		
		private string _WorkBookScopeIds;
		
		private string _TenantId;
		
		private string _ClientId;
		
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
			// The EntitySet calls attach_Oauth2UserSettings when a child is added and
			// detach_Oauth2UserSettings when one is removed, so each child's back-reference
			// follows edits to the collection. The provider reference starts unloaded, so
			// ProviderId stays writable until that reference is loaded or assigned.
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
			this._Oauth2Provider = default(EntityRef<Oauth2Provider>);
		}
		
		/// <summary>
		/// Database identity key. AutoSync.OnInsert reads the generated value back into _Id after
		/// an insert, so a new row shows 0 until it is submitted.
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
				// Assigning the current value returns without raising either event, so an
				// unchanged write does not mark the row as modified.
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
					// Once Oauth2Provider has been loaded or assigned, the key can only change
					// through that property. Writing ProviderId directly then throws
					// ForeignKeyReferenceAlreadyHasValueException, which keeps the key and the
					// reference from disagreeing.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Setting_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="Id", OtherKey="Oauth2SettingsId")]
		public EntitySet<Oauth2UserSetting> Oauth2UserSettings
		{
			get
			{
				return this._Oauth2UserSettings;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet with the given sequence
				// rather than swapping the instance, so the attach and detach handlers wired in
				// the constructor keep running.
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
				// Runs when the provider differs or when the reference was never loaded or
				// assigned. Because of the second case, even a first assignment of null goes
				// through and zeroes ProviderId.
				if (((previousValue != value) 
							|| (this._Oauth2Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old provider's
						// collection. Any write-back from that collection's handler then finds
						// null already stored, and the check above stops it from re-entering.
						this._Oauth2Provider.Entity = null;
						previousValue.Oauth2Settings.Remove(this);
					}
					this._Oauth2Provider.Entity = value;
					if ((value != null))
					{
						value.Oauth2Settings.Add(this);
						// Copies the provider's Id into the key. For example, assigning a provider
						// with Id 5 sets ProviderId to 5, bypassing the ProviderId setter and its
						// exception.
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
		/// Raised before each change. The shared empty-name args tell listeners that this row is
		/// about to change, but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each change with the property's name. The association setter reports
		/// Oauth2Provider, not the ProviderId key that it also rewrites.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added. It sets the child's Oauth2Setting to this
		/// row, and that setter also copies this Id into the child's Oauth2SettingsId.
		/// </summary>
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Setting = this;
		}
		
		/// <summary>
		/// Called when a child is removed. Clearing the child's Oauth2Setting also sets its
		/// Oauth2SettingsId to 0 through that setter.
		/// </summary>
		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Setting = null;
		}
	}
}
