/*
 * LINQ to SQL entity for the dbo.Oauth2Provider table. Each property maps a column and raises
 * change events for the data context's change tracking. Two EntitySet collections hold the
 * settings and provider scopes that point at this provider by ProviderId, and their attach and
 * detach callbacks keep each child's Oauth2Provider reference in step with membership. Facade
 * reaches this type through Oauth2Setting.Oauth2Provider and compares its Id with 1 and 2.
 */
#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2Provider")]
	public class Oauth2Provider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared Changing args instance with an empty name is reused for every property,
		/// because the changing event here never carries a property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _ProviderName;
		
		private string _ProviderUrl;
		
		private string _RedirectUrl;
		
		private bool _Visible;
		
		private EntitySet<Oauth2Setting> _Oauth2Settings;
		
		private EntitySet<Oauth2ProviderScope> _Oauth2ProviderScopes;
		
		public Oauth2Provider()
		{
			// The callbacks run when an item is added to or removed from a set, so the child's
			// back-reference follows the collection.
			this._Oauth2Settings = new EntitySet<Oauth2Setting>(new Action<Oauth2Setting>(this.attach_Oauth2Settings), new Action<Oauth2Setting>(this.detach_Oauth2Settings));
			this._Oauth2ProviderScopes = new EntitySet<Oauth2ProviderScope>(new Action<Oauth2ProviderScope>(this.attach_Oauth2ProviderScopes), new Action<Oauth2ProviderScope>(this.detach_Oauth2ProviderScopes));
		}
		
		/// <summary>
		/// Database identity key: the database generates the value on insert, and AutoSync copies
		/// it back into the object.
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
				// Events fire only on a real change, so assigning the same value doesn't report
				// the entity as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// ProviderName and ProviderUrl are NOT NULL columns, while RedirectUrl below may be null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2Provider_Oauth2Setting", Storage="_Oauth2Settings", ThisKey="Id", OtherKey="ProviderId")]
		public EntitySet<Oauth2Setting> Oauth2Settings
		{
			get
			{
				return this._Oauth2Settings;
			}
			set
			{
				// Assign replaces the set's contents, not the reference, so the attach and detach
				// callbacks run for each item.
				this._Oauth2Settings.Assign(value);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a value changes, so the context can record the original state.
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
		/// Points the child's provider reference at this row when it joins the set; the matching
		/// detach sets it to null.
		/// </summary>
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
	}
}
#pragma warning restore 1591
