/*
 * Maps a row of dbo.ResourceActivityCategory for LINQ to SQL, with a CategoryId key, a name and
 * the set of ResourceActivityType rows whose CategoryId matches. The constructor wires that set so
 * adding or removing a type updates the type's ResourceActivityCategory reference. Each such
 * change first raises PropertyChanging on the category. Scalar setters raise PropertyChanging,
 * store, then raise PropertyChanged, and do nothing for an equal value.
 */
namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ResourceActivityCategory (dbo.ResourceActivityCategory) of the SetupListValueDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceActivityCategory")]
	public partial class ResourceActivityCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CategoryId;

		private string _CategoryName;

		private EntitySet<ResourceActivityType> _ResourceActivityTypes;

		public ResourceActivityCategory()
		{
			// Created here so the set is never null; the attach and detach callbacks keep each
			// type's back reference in step with its membership.
			this._ResourceActivityTypes = new EntitySet<ResourceActivityType>(new Action<ResourceActivityType>(this.attach_ResourceActivityTypes), new Action<ResourceActivityType>(this.detach_ResourceActivityTypes));
		}

		/// <summary>
		/// No IsDbGenerated is given, so the CategoryId set here is the value inserted; it is also
		/// the key the association below joins on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				if ((this._CategoryName != value))
				{
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceActivityCategory_ResourceActivityType", Storage="_ResourceActivityTypes", ThisKey="CategoryId", OtherKey="CategoryId")]
		public EntitySet<ResourceActivityType> ResourceActivityTypes
		{
			get
			{
				return this._ResourceActivityTypes;
			}
			set
			{
				// Assign refills the existing set from value rather than replacing the field, so
				// the callbacks wired in the constructor stay attached.
				this._ResourceActivityTypes.Assign(value);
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

		private void attach_ResourceActivityTypes(ResourceActivityType entity)
		{
			this.SendPropertyChanging();
			// Adding a type to the set points its ResourceActivityCategory at this category, after
			// PropertyChanging has told a tracking DataContext that the category is changing.
			entity.ResourceActivityCategory = this;
		}

		private void detach_ResourceActivityTypes(ResourceActivityType entity)
		{
			this.SendPropertyChanging();
			// Removing a type from the set clears its ResourceActivityCategory, leaving it with no
			// category reference.
			entity.ResourceActivityCategory = null;
		}

	}
}
