/*
 * Maps one row of dbo.TicketIcon for LINQ to SQL, with each setter raising change events only when
 * the value differs. The ticket setup service reads icons sorted by name and has no operation that
 * writes them.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A ticket icon (dbo.TicketIcon, 008's TicketIcon) (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketIcon")]
	public partial class TicketIcon : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Has no CanBeNull=false, so null is stored as NULL here, whereas IconName is mapped as
		/// non-null.
		/// </summary>
		private string _IconFile16;

		private string _IconName;

		private int _TicketIconId;

		public TicketIcon()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFile16")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconName", CanBeNull=false)]
		public string IconName
		{
			get
			{
				return this._IconName;
			}
			set
			{
				if ((this._IconName != value))
				{
					this.SendPropertyChanging();
					this._IconName = value;
					this.SendPropertyChanged("IconName");
				}
			}
		}

		/// <summary>
		/// Unlike the other ticket keys this one is not marked database-generated, so an inserted
		/// icon keeps whatever id was set on it, and that id must not match an existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketIconId", IsPrimaryKey=true)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called from every setter before the field changes; with no subscriber it does nothing.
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
	}
}
