#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2Provider")]
	public class Oauth2Provider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _ProviderName;
		private string _ProviderUrl;
		private string _RedirectUrl;
		private bool _Visible;
		private EntitySet<Oauth2ProviderScope> _Oauth2ProviderScopes;
		private EntitySet<Oauth2Setting> _Oauth2Settings;
		public Oauth2Provider()
		{
			this._Oauth2ProviderScopes = new EntitySet<Oauth2ProviderScope>(new Action<Oauth2ProviderScope>(this.attach_Oauth2ProviderScopes), new Action<Oauth2ProviderScope>(this.detach_Oauth2ProviderScopes));
			this._Oauth2Settings = new EntitySet<Oauth2Setting>(new Action<Oauth2Setting>(this.attach_Oauth2Settings), new Action<Oauth2Setting>(this.detach_Oauth2Settings));
		}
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderName", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string ProviderName
		{
			get
			{
				return this._ProviderName;
			}
			set
			{
				if ((this._ProviderName != value))
				{
					this.SendPropertyChanging();
					this._ProviderName = value;
					this.SendPropertyChanged("ProviderName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderUrl", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ProviderUrl
		{
			get
			{
				return this._ProviderUrl;
			}
			set
			{
				if ((this._ProviderUrl != value))
				{
					this.SendPropertyChanging();
					this._ProviderUrl = value;
					this.SendPropertyChanged("ProviderUrl");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedirectUrl", DbType="NVarChar(2048)")]
		public string RedirectUrl
		{
			get
			{
				return this._RedirectUrl;
			}
			set
			{
				if ((this._RedirectUrl != value))
				{
					this.SendPropertyChanging();
					this._RedirectUrl = value;
					this.SendPropertyChanged("RedirectUrl");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Provider_Oauth2ProviderScope", Storage="_Oauth2ProviderScopes", ThisKey="Id", OtherKey="ProviderId")]
		public EntitySet<Oauth2ProviderScope> Oauth2ProviderScopes
		{
			get
			{
				return this._Oauth2ProviderScopes;
			}
			set
			{
				this._Oauth2ProviderScopes.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Provider_Oauth2Setting", Storage="_Oauth2Settings", ThisKey="Id", OtherKey="ProviderId")]
		public EntitySet<Oauth2Setting> Oauth2Settings
		{
			get
			{
				return this._Oauth2Settings;
			}
			set
			{
				this._Oauth2Settings.Assign(value);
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
		private void attach_Oauth2ProviderScopes(Oauth2ProviderScope entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Provider = this;
		}

		private void detach_Oauth2ProviderScopes(Oauth2ProviderScope entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Provider = null;
		}

		private void attach_Oauth2Settings(Oauth2Setting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Provider = this;
		}

		private void detach_Oauth2Settings(Oauth2Setting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2Provider = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2WorkBookScope")]
	public class Oauth2WorkBookScope : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _WorkBookScope;
		private bool _IsSystemExclusive;
		private EntitySet<Oauth2ProviderScope> _Oauth2ProviderScopes;
		public Oauth2WorkBookScope()
		{
			this._Oauth2ProviderScopes = new EntitySet<Oauth2ProviderScope>(new Action<Oauth2ProviderScope>(this.attach_Oauth2ProviderScopes), new Action<Oauth2ProviderScope>(this.detach_Oauth2ProviderScopes));
		}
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkBookScope", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string WorkBookScope
		{
			get
			{
				return this._WorkBookScope;
			}
			set
			{
				if ((this._WorkBookScope != value))
				{
					this.SendPropertyChanging();
					this._WorkBookScope = value;
					this.SendPropertyChanged("WorkBookScope");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystemExclusive", DbType="Bit NOT NULL")]
		public bool IsSystemExclusive
		{
			get
			{
				return this._IsSystemExclusive;
			}
			set
			{
				if ((this._IsSystemExclusive != value))
				{
					this.SendPropertyChanging();
					this._IsSystemExclusive = value;
					this.SendPropertyChanged("IsSystemExclusive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2WorkBookScope_Oauth2ProviderScope", Storage="_Oauth2ProviderScopes", ThisKey="Id", OtherKey="WorkBookScopeId")]
		public EntitySet<Oauth2ProviderScope> Oauth2ProviderScopes
		{
			get
			{
				return this._Oauth2ProviderScopes;
			}
			set
			{
				this._Oauth2ProviderScopes.Assign(value);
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
		private void attach_Oauth2ProviderScopes(Oauth2ProviderScope entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2WorkBookScope = this;
		}

		private void detach_Oauth2ProviderScopes(Oauth2ProviderScope entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2WorkBookScope = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2ProviderScope")]
	public class Oauth2ProviderScope : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private int _ProviderId;
		private int _WorkBookScopeId;
		private string _ProviderScopes;
		private string _ResourceScopes;
		private string _Parameters;
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;
		private EntityRef<Oauth2Provider> _Oauth2Provider;
		private EntityRef<Oauth2WorkBookScope> _Oauth2WorkBookScope;
		public Oauth2ProviderScope()
		{
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
			this._Oauth2Provider = default(EntityRef<Oauth2Provider>);
			this._Oauth2WorkBookScope = default(EntityRef<Oauth2WorkBookScope>);
		}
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
				if (((previousValue != value) 
							|| (this._Oauth2Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oauth2Provider.Entity = null;
						previousValue.Oauth2ProviderScopes.Remove(this);
					}
					this._Oauth2Provider.Entity = value;
					if ((value != null))
					{
						value.Oauth2ProviderScopes.Add(this);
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
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2ProviderScope = this;
		}

		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2ProviderScope = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2User")]
	public class Oauth2User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _AccountEmail;
		private string _RefreshToken;
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;
		public Oauth2User()
		{
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
		}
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEmail", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string AccountEmail
		{
			get
			{
				return this._AccountEmail;
			}
			set
			{
				if ((this._AccountEmail != value))
				{
					this.SendPropertyChanging();
					this._AccountEmail = value;
					this.SendPropertyChanged("AccountEmail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshToken", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string RefreshToken
		{
			get
			{
				return this._RefreshToken;
			}
			set
			{
				if ((this._RefreshToken != value))
				{
					this.SendPropertyChanging();
					this._RefreshToken = value;
					this.SendPropertyChanged("RefreshToken");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2User_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="Id", OtherKey="Oauth2UserId")]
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
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2User = this;
		}

		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2User = null;
		}
	}

}

#pragma warning restore 1591
