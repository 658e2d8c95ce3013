/*
 * Maps rows of dbo.Subs to an entity with an identity key SubsId, a required Title, and a link to
 * a SubsCust that shares the same SubsId value. The SubsCust setter keeps both ends in step: it
 * detaches the previous SubsCust, points the new one's Subs back at this object and copies its
 * SubsId into this row's key. Once that link has been loaded or assigned, the SubsId setter
 * refuses changes.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Subs")]
	public partial class SubPx : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubsId;
		
		private string _Title;

		/// <summary>
		/// Holds the related SubsCust and records whether a value has been loaded or assigned,
		/// which the SubsId setter checks.
		/// </summary>
		private EntityRef<SubsCust> _SubsCust;
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnSubsIdChanging(int value);
		partial void OnSubsIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		#endregion

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		public SubPx()
		{
			// Starts with no value loaded or assigned, so SubsId can still be set freely.
			this._SubsCust = default(EntityRef<SubsCust>);
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsId
		{
			get
			{
				return this._SubsId;
			}
			set
			{
				if ((this._SubsId != value))
				{
					// Once a SubsCust is linked, changing the key directly would break its match
					// with that SubsCust. From then on the key changes only by assigning SubsCust.
					if (this._SubsCust.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSubsIdChanging(value);
					this.SendPropertyChanging();
					this._SubsId = value;
					this.SendPropertyChanged("SubsId");
					this.OnSubsIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_SubPx", Storage="_SubsCust", ThisKey="SubsId", OtherKey="SubsId", IsForeignKey=true)]
		public SubsCust SubsCust
		{
			get
			{
				return this._SubsCust.Entity;
			}
			set
			{
				SubsCust previousValue = this._SubsCust.Entity;
				// Also runs when nothing has been loaded or assigned yet, so even a first
				// assignment of null marks the link as assigned and resets SubsId.
				if (((previousValue != value) 
							|| (this._SubsCust.HasLoadedOrAssignedValue == false)))
				{
					// Raised once, before any field is touched, while the old link is still in
					// place.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsCust.Entity = null;
						// After this side is emptied, clears the previous SubsCust's back
						// reference so it no longer points at this object.
						previousValue.Subs = null;
					}
					this._SubsCust.Entity = value;
					if ((value != null))
					{
						value.Subs = this;
						// Writes the field rather than the SubsId property, which would throw now
						// that the link is assigned. For a SubsCust with SubsId 42, this row's
						// SubsId becomes 42, and no separate SubsId change event is raised.
						this._SubsId = value.SubsId;
					}
					else
					{
						// Clearing the link resets the key to 0.
						this._SubsId = default(int);
					}
					this.SendPropertyChanged("SubsCust");
				}
			}
		}
	}
}
#pragma warning restore 1591
