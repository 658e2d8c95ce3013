/*
 * Maps a row of dbo.Oauth2Settings for LINQ to SQL. The row holds a provider's client credentials,
 * a tenant, scope id text, audit fields and a visibility flag. Each setter raises PropertyChanging
 * and PropertyChanged only when the value really differs, which is how a tracking DataContext sees
 * edits. The row belongs to one Oauth2Provider through an EntityRef whose setter keeps ProviderId
 * and the provider's Oauth2Settings collection in step. It also owns an EntitySet of
 * Oauth2UserSetting rows whose callbacks point each child's Oauth2Setting back at this row.
 * ProviderId can be set directly only until the provider reference is loaded or assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2Settings")]
	public class Oauth2Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared changing args with an empty name, so PropertyChanging never reports which
		/// property changes and nothing is allocated per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProviderId;
		
		/// <summary>
		/// This is a plain text column, not an association, so the setter applies no relationship
		/// checks and its content is left to callers.
		/// </summary>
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
			// The child set is wired to this row's attach and detach methods, and the provider
			// reference starts with no value loaded or assigned, so ProviderId may be set directly
			// at first.
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
			this._Oauth2Provider = default(EntityRef<Oauth2Provider>);
		}
		
		/// <summary>
		/// The database identity produces Id and it is synchronised back after insert, so a new,
		/// unsubmitted row has Id 0.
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
					// Changing the id while the reference holds a provider would leave the two
					// disagreeing, so this throws. Set Oauth2Provider instead, which updates the
					// id itself.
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
				// C# string != compares content, so assigning an equal string raises no events and
				// does not mark the row changed.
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
		
		/// <summary>
		/// Like the other text columns here, the setter checks neither null nor the 2048-character
		/// limit; a bad value only surfaces when the row is written.
		/// </summary>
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
		
		/// <summary>
		/// Nothing in this class fills the audit dates or user ids, so a new row keeps
		/// DateTime.MinValue and 0 until a caller sets them.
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
		/// Stored as a bit; flipping it raises the same change events as any other column.
		/// </summary>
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
		/// With ThisKey Id and OtherKey Oauth2SettingsId, the children are the user settings whose
		/// Oauth2SettingsId equals this row's Id. Assign replaces the set's contents but keeps the
		/// same instance and its callbacks.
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
				// The setter runs when the provider differs or the reference was never loaded or
				// assigned. So assigning null to a fresh row still marks the reference assigned
				// and sets ProviderId to 0, after which the ProviderId setter throws on any new
				// value.
				if (((previousValue != value) 
							|| (this._Oauth2Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first so that, if Remove calls back into this
						// setter, the values already match and the call does nothing.
						this._Oauth2Provider.Entity = null;
						previousValue.Oauth2Settings.Remove(this);
					}
					this._Oauth2Provider.Entity = value;
					if ((value != null))
					{
						value.Oauth2Settings.Add(this);
						// This writes the field because the ProviderId setter would now throw. A
						// provider with Id 3 gives ProviderId 3, and null gives 0.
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
		/// With no subscribers the event is skipped; both raisers are virtual and may be
		/// overridden.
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
		/// Called when a user setting joins Oauth2UserSettings. It raises PropertyChanging on this
		/// row and sets the child's Oauth2Setting, which also copies this Id into the child's
		/// Oauth2SettingsId.
		/// </summary>
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Setting = this;
		}
		
		/// <summary>
		/// Called on removal; clearing the child's reference resets its Oauth2SettingsId to 0.
		/// </summary>
		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Setting = null;
		}
	}
}
