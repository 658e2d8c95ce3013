/*
 * Maps rows of the dbo.TicketIcon table for LINQ to SQL and lists the TicketType entities whose
 * TicketIconId equals this row's key. Adding a TicketType to that collection points its TicketIcon
 * property at this object, and removing it clears that property, so both sides stay in step.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketIcon")]
	public class TicketIcon : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused by every PropertyChanging
		/// raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TicketIconId;

		private string _IconFile16;
		
		private EntitySet<TicketType> _TicketTypes;
		
		public TicketIcon()
		{
			// The callbacks run as TicketType entities are added to or removed from the
			// collection.
			this._TicketTypes = new EntitySet<TicketType>(new Action<TicketType>(this.attach_TicketTypes), new Action<TicketType>(this.detach_TicketTypes));
		}
		
		/// <summary>
		/// Primary key set by the caller; it is not database-generated, so it must be set before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketIconId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TicketIconId
		{
			get
			{
				return this._TicketIconId;
			}
			set
			{
				if ((this._TicketIconId != value))
				{
					this.SendPropertyChanging();
					this._TicketIconId = value;
					this.SendPropertyChanged("TicketIconId");
				}
			}
		}
		
		/// <summary>
		/// Nullable column of at most 128 characters; an equal string assigned again raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFile16", DbType="NVarChar(128)")]
		public string IconFile16
		{
			get
			{
				return this._IconFile16;
			}
			set
			{
				if ((this._IconFile16 != value))
				{
					this.SendPropertyChanging();
					this._IconFile16 = value;
					this.SendPropertyChanged("IconFile16");
				}
			}
		}
		
		/// <summary>
		/// Same key name on both sides; this side is not the foreign key, it only lists the
		/// matching rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TicketIcon_TicketType", Storage="_TicketTypes", ThisKey="TicketIconId", OtherKey="TicketIconId")]
		public EntitySet<TicketType> TicketTypes
		{
			get
			{
				return this._TicketTypes;
			}
			set
			{
				// Replaces contents in place, so the collection object and its callbacks are kept.
				this._TicketTypes.Assign(value);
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
		
		private void attach_TicketTypes(TicketType entity)
		{
			// Raised first so listeners see this object before the TicketType is linked.
			this.SendPropertyChanging();
			entity.TicketIcon = this;
		}
		
		private void detach_TicketTypes(TicketType entity)
		{
			this.SendPropertyChanging();
			entity.TicketIcon = null;
		}
	}
}
