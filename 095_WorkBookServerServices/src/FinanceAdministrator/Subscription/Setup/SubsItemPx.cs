/*
 * Maps dbo.SubsItem (item id and name) for the subscription setup context, with two associations
 * that share ItemId as their key. One goes to SubsItemDependent through DependentItemId and one to
 * SubsItemList through ItemId. Each association setter unlinks the old partner, links the new one
 * back to this row through its SubsItemPxes, and copies the partner's key into ItemId. So
 * whichever association is assigned last decides ItemId. The property setters raise
 * PropertyChanging before and PropertyChanged after a real change, so the DataContext can track
 * originals.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// SubsItemPx (dbo.SubsItem) of the data context; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsItem")]
	public partial class SubsItemPx : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// The changing event carries no property name, so one empty-named instance is reused
		/// instead of allocating one per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ItemId;

		private string _ItemName;

		private EntityRef<SubsItemDependent> _SubsItemDependent;

		private EntityRef<SubsItemList> _SubsItemList;

		public SubsItemPx()
		{
			// Both references start unloaded, so ItemId can be set directly until an association
			// is loaded or assigned.
			this._SubsItemDependent = default(EntityRef<SubsItemDependent>);
			this._SubsItemList = default(EntityRef<SubsItemList>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if ((this._ItemId != value))
				{
					// Only a loaded or assigned SubsItemList blocks a direct key change here; the
					// SubsItemDependent reference is not checked by this setter.
					if (this._SubsItemList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(254) NOT NULL", CanBeNull=false)]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				// Strings compare by value, so assigning an equal name raises no events and marks
				// nothing changed.
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsItemDependent_SubsItemPx", Storage="_SubsItemDependent", ThisKey="ItemId", OtherKey="DependentItemId", IsForeignKey=true)]
		public SubsItemDependent SubsItemDependent
		{
			get
			{
				return this._SubsItemDependent.Entity;
			}
			set
			{
				SubsItemDependent previousValue = this._SubsItemDependent.Entity;
				// The body runs for a new partner, or for the first assignment of an unloaded
				// reference, even when that assignment is null.
				if (((previousValue != value) || (this._SubsItemDependent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner is told, so a call back into
						// this setter from that end finds the link already gone and stops.
						this._SubsItemDependent.Entity = null;
						previousValue.SubsItemPxes = null;
					}
					this._SubsItemDependent.Entity = value;
					if ((value != null))
					{
						value.SubsItemPxes = this;
						// For example, assigning a dependent whose DependentItemId is 42 sets this
						// row's ItemId to 42 without going through the ItemId setter or its guard.
						this._ItemId = value.DependentItemId;
					}
					else
					{
						// Removing the dependent leaves ItemId at 0, which also affects the
						// SubsItemList link because both associations read the same column.
						this._ItemId = default(int);
					}
					this.SendPropertyChanged("SubsItemDependent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsItemList_SubsItemPx", Storage="_SubsItemList", ThisKey="ItemId", OtherKey="ItemId", IsForeignKey=true)]
		public SubsItemList SubsItemList
		{
			get
			{
				return this._SubsItemList.Entity;
			}
			set
			{
				SubsItemList previousValue = this._SubsItemList.Entity;
				// The same reasoning as for SubsItemDependent applies: it proceeds on a real
				// change or on the first assignment of an unloaded reference.
				if (((previousValue != value) || (this._SubsItemList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsItemList.Entity = null;
						previousValue.SubsItemPxes = null;
					}
					this._SubsItemList.Entity = value;
					if ((value != null))
					{
						value.SubsItemPxes = this;
						// After this, ItemId equals the list row's ItemId, which keeps the
						// SubsItemList_SubsItemPx key pair ItemId = ItemId consistent.
						this._ItemId = value.ItemId;
					}
					else
					{
						this._ItemId = default(int);
					}
					this.SendPropertyChanged("SubsItemList");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// The handler field is null until someone subscribes, typically the DataContext once
			// it tracks this entity, so untracked instances raise nothing.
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
