/*
 * LINQ to SQL entity for the dbo.Oauth2WorkBookScope table, with change-notifying column
 * properties and an EntitySet of provider scopes linked by WorkBookScopeId. Adding a scope to that
 * set, or removing one, updates the scope's Oauth2WorkBookScope reference. Facade selects
 * resources for OAuth2 calendar sync by matching this type's Id against 4.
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
		
		/// <summary>
		/// Identity primary key that the database generates and that is copied back after insert.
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
				// Change events fire only when the new value actually differs.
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
		
		/// <summary>
		/// NOT NULL bit column, so it always maps to a plain bool.
		/// </summary>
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
				// Assign swaps the set's contents, running the attach and detach callbacks for
				// each item.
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
		
		/// <summary>
		/// Keeps the child scope's back-reference pointing at this row while it is in the set, and
		/// null after it is removed.
		/// </summary>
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
}
#pragma warning restore 1591
