/*
 * Maps one row of the dbo.Oauth2ProviderScope table for LINQ to SQL and keeps its links to a
 * provider, a WorkBook scope and the user settings that reference it consistent in memory. Each
 * setter raises PropertyChanging before and PropertyChanged after a real change, which is how a
 * tracking DataContext notices edits. The two parent references live in EntityRef fields. Their
 * setters also fix the matching id column and the parent's collection. The child collection is an
 * EntitySet whose attach and detach callbacks point each Oauth2UserSetting back at this row. Once
 * a parent reference is loaded or assigned, its id can only change through that reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2ProviderScope")]
	public class Oauth2ProviderScope : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared changing argument with an empty name is reused for every PropertyChanging
		/// call, so nothing is allocated per edit and listeners are not told which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProviderId;
		
		private int _WorkBookScopeId;

		private string _ProviderScopes;
		
		private string _ResourceScopes;
		
		private string _Parameters;
		
		/// <summary>
		/// The callbacks passed in the constructor run whenever a setting is added to or removed
		/// from this set, and they set that setting's back reference.
		/// </summary>
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;
		
		private EntityRef<Oauth2Provider> _Oauth2Provider;
		
		private EntityRef<Oauth2WorkBookScope> _Oauth2WorkBookScope;

		public Oauth2ProviderScope()
		{
			// The set is built here because its callbacks are instance methods of this row. The
			// parent references start with no value loaded or assigned, which is what lets
			// ProviderId and WorkBookScopeId be set directly on a new row.
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
			this._Oauth2Provider = default(EntityRef<Oauth2Provider>);
			this._Oauth2WorkBookScope = default(EntityRef<Oauth2WorkBookScope>);
		}
		
		/// <summary>
		/// The database identity fills this on insert and it is read back afterwards, so a new row
		/// has Id 0 until it is submitted.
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
					// The id and the loaded parent must agree. Once the reference holds a value,
					// changing the id alone would split them, so this throws and the change has to
					// go through Oauth2Provider instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkBookScopeId", DbType="Int NOT NULL")]
		public int WorkBookScopeId
		{
			get
			{
				return this._WorkBookScopeId;
			}
			set
			{
				if ((this._WorkBookScopeId != value))
				{
					if (this._Oauth2WorkBookScope.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkBookScopeId = value;
					this.SendPropertyChanged("WorkBookScopeId");
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither the 256-character limit nor null, so a value that breaks the
		/// column definition only fails when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderScopes", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ProviderScopes
		{
			get
			{
				return this._ProviderScopes;
			}
			set
			{
				if ((this._ProviderScopes != value))
				{
					this.SendPropertyChanging();
					this._ProviderScopes = value;
					this.SendPropertyChanged("ProviderScopes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceScopes", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string ResourceScopes
		{
			get
			{
				return this._ResourceScopes;
			}
			set
			{
				if ((this._ResourceScopes != value))
				{
					this.SendPropertyChanging();
					this._ResourceScopes = value;
					this.SendPropertyChanged("ResourceScopes");
				}
			}
		}
		
		/// <summary>
		/// Unlike the two scope columns, this one allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parameters", DbType="NVarChar(2048)")]
		public string Parameters
		{
			get
			{
				return this._Parameters;
			}
			set
			{
				if ((this._Parameters != value))
				{
					this.SendPropertyChanging();
					this._Parameters = value;
					this.SendPropertyChanged("Parameters");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2ProviderScope_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="Id", OtherKey="Oauth2ProviderScopeId")]
		public EntitySet<Oauth2UserSetting> Oauth2UserSettings
		{
			get
			{
				return this._Oauth2UserSettings;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks stay wired.
				this._Oauth2UserSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Provider_Oauth2ProviderScope", Storage="_Oauth2Provider", ThisKey="ProviderId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2Provider Oauth2Provider
		{
			get
			{
				return this._Oauth2Provider.Entity;
			}
			set
			{
				Oauth2Provider previousValue = this._Oauth2Provider.Entity;
				// The setter proceeds when the parent changes, or when the reference was never
				// loaded or assigned. So even assigning null to a fresh row marks the reference
				// assigned and zeroes ProviderId.
				if (((previousValue != value) 
							|| (this._Oauth2Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if removal calls back
						// into this setter, the previous and new values already match and it
						// returns without repeating the work.
						this._Oauth2Provider.Entity = null;
						previousValue.Oauth2ProviderScopes.Remove(this);
					}
					this._Oauth2Provider.Entity = value;
					if ((value != null))
					{
						value.Oauth2ProviderScopes.Add(this);
						// This writes the field rather than ProviderId, because that setter would
						// throw now that the reference is assigned. For example, a provider with
						// Id 7 leaves ProviderId at 7, and null leaves it at 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2WorkBookScope_Oauth2ProviderScope", Storage="_Oauth2WorkBookScope", ThisKey="WorkBookScopeId", OtherKey="Id", IsForeignKey=true)]
		public Oauth2WorkBookScope Oauth2WorkBookScope
		{
			get
			{
				return this._Oauth2WorkBookScope.Entity;
			}
			set
			{
				// Same steps as the Oauth2Provider setter, keeping WorkBookScopeId and the scope's
				// Oauth2ProviderScopes collection in line with the reference.
				Oauth2WorkBookScope previousValue = this._Oauth2WorkBookScope.Entity;
				if (((previousValue != value) 
							|| (this._Oauth2WorkBookScope.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2WorkBookScope.Entity = null;
						previousValue.Oauth2ProviderScopes.Remove(this);
					}
					this._Oauth2WorkBookScope.Entity = value;
					if ((value != null))
					{
						value.Oauth2ProviderScopes.Add(this);
						this._WorkBookScopeId = value.Id;
					}
					else
					{
						this._WorkBookScopeId = default(int);
					}
					this.SendPropertyChanged("Oauth2WorkBookScope");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers nothing is raised; both raisers are virtual and may be overridden.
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
		/// Runs when a setting is added to Oauth2UserSettings, including through Assign. It raises
		/// PropertyChanging on this row, then points the setting's Oauth2ProviderScope, and with it
		/// the setting's Oauth2ProviderScopeId, at this row.
		/// </summary>
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2ProviderScope = this;
		}
		
		/// <summary>
		/// Mirror of attach: the removed setting's reference is cleared, which also resets its
		/// Oauth2ProviderScopeId to 0.
		/// </summary>
		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2ProviderScope = null;
		}
	}
}
