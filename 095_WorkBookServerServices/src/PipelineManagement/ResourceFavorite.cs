/*
 * Maps rows of the dbo.ResourceFavorite table, each row pairing a ResourceId with a
 * FavoriteResourceId, to LINQ to SQL objects. The rows are keyed by a RecordId that the database
 * assigns. Setters follow a fixed sequence: skip equal values, call the Changing hook, raise
 * PropertyChanging, write the field, raise PropertyChanged with the property name, then call the
 * Changed hook. The two notify helpers are the only place the events are raised, and every setter
 * goes through them.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[Table(Name="dbo.ResourceFavorite")]
	public partial class ResourceFavorite : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _ResourceId;
		
		private int _FavoriteResourceId;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnFavoriteResourceIdChanging(int value);
		partial void OnFavoriteResourceIdChanged();
		#endregion
		
		public ResourceFavorite()
		{
			OnCreated();
		}
		
		/// <summary>
		/// RecordId is an identity column, so any value set before insert is not used as the key.
		/// With AutoSync.OnInsert, the value the database generates is read back into the object
		/// once the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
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
				// An int compare means assigning the same number, such as ResourceId 5 to 5, skips
				// the hooks and both events, and the entity is not marked changed.
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Like ResourceId, this is a plain NOT NULL int column; an unset instance holds 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FavoriteResourceId", DbType="Int NOT NULL")]
		public int FavoriteResourceId
		{
			get
			{
				return this._FavoriteResourceId;
			}
			set
			{
				if ((this._FavoriteResourceId != value))
				{
					this.OnFavoriteResourceIdChanging(value);
					this.SendPropertyChanging();
					this._FavoriteResourceId = value;
					this.SendPropertyChanged("FavoriteResourceId");
					this.OnFavoriteResourceIdChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null and nothing is raised; the field write
			// in the setter still happens.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// The args carry the exact property name passed by the setter, so listeners can filter
			// on it.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
