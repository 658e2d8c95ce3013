/*
 * Maps a row of dbo.HolidayCalendarHeader to a calendar's id and name, the list the holiday
 * calendar service returns sorted by name. Each setter raises PropertyChanging before and
 * PropertyChanged after the field changes, and only when the new value differs. LINQ to SQL change
 * tracking relies on that; assigning the current value raises nothing.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A holiday calendar (dbo.HolidayCalendarHeader, as 008 names it) (HolidayCalendarDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HolidayCalendarHeader")]
	public partial class HolidayCalendarHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event.
		/// LINQ to SQL only needs to know the entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CalendarName;

		private int _HolidayCalendarId;

		public HolidayCalendarHeader()
		{
		}

		/// <summary>
		/// Mapped as not nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarName", CanBeNull=false)]
		public string CalendarName
		{
			get
			{
				return this._CalendarName;
			}
			set
			{
				if ((this._CalendarName != value))
				{
					this.SendPropertyChanging();
					this._CalendarName = value;
					this.SendPropertyChanged("CalendarName");
				}
			}
		}

		/// <summary>
		/// The database assigns the key on insert, and LINQ to SQL reads it back into this property
		/// after the submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HolidayCalendarId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HolidayCalendarId
		{
			get
			{
				return this._HolidayCalendarId;
			}
			set
			{
				if ((this._HolidayCalendarId != value))
				{
					this.SendPropertyChanging();
					this._HolidayCalendarId = value;
					this.SendPropertyChanged("HolidayCalendarId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is written, so a tracker can snapshot the old values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the write, with the property's name, for bindings on the client side.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
