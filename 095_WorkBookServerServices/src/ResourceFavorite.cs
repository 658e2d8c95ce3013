/*
 * Maps one LINQ to SQL row that links two resources by key, with an association from
 * FavoriteResourceId to a Ressource entity whose ResourceFavorites collection holds the reverse
 * side. The Ressource setter keeps both sides and the key in step: it removes this row from the
 * old resource's collection, adds it to the new one and copies that resource's RessourceID into
 * the key field. Once the reference is loaded or assigned, the FavoriteResourceId setter refuses
 * changes, so after that point the key can only move through Ressource. ResourceId has no
 * association and is a plain column.
 */
namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.ResourceFavorite: a resource (ResourceId) marking another (FavoriteResourceId) as favourite.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceFavorite")]
	public partial class ResourceFavorite : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordId;

		private int _ResourceId;

		private int _FavoriteResourceId;

		private EntityRef<Ressource> _Ressource;

		public ResourceFavorite()
		{
			// A default EntityRef holds neither a loaded nor an assigned entity, so
			// FavoriteResourceId stays writable until Ressource is set or loaded.
			this._Ressource = default(EntityRef<Ressource>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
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
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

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
					// Changing the key here would leave the loaded Ressource pointing at a
					// different row, so the exception is thrown instead; assign Ressource to move
					// the link.
					if (this._Ressource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FavoriteResourceId = value;
					this.SendPropertyChanged("FavoriteResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ressource_ResourceFavorite", Storage="_Ressource", ThisKey="FavoriteResourceId", OtherKey="RessourceID", IsForeignKey=true)]
		public Ressource Ressource
		{
			get
			{
				return this._Ressource.Entity;
			}
			set
			{
				Ressource previousValue = this._Ressource.Entity;
				// The setter runs even for the same value while nothing has been loaded or
				// assigned, so setting null on a fresh row still marks the reference as assigned.
				if (((previousValue != value) || (this._Ressource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ressource.Entity = null;
						previousValue.ResourceFavorites.Remove(this);
					}
					this._Ressource.Entity = value;
					if ((value != null))
					{
						value.ResourceFavorites.Add(this);
						// Written to the field rather than the property, because the
						// FavoriteResourceId setter would throw now that the reference holds a
						// value; assigning a resource with RessourceID 7 sets the key to 7.
						this._FavoriteResourceId = value.RessourceID;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._FavoriteResourceId = default(int);
					}
					this.SendPropertyChanged("Ressource");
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

	}
}
