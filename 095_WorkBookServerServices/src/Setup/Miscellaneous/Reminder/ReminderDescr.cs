/*
 * Maps each row of dbo.ReminderDescr to an object LINQ to SQL can track. It holds the reminder
 * type's key and its text. Every setter that receives a different value raises PropertyChanging
 * before storing it and PropertyChanged after, so a DataContext watching the entity learns of an
 * edit before it happens.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A reminder type's text (dbo.ReminderDescr) (ReminderDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReminderDescr")]
	public partial class ReminderDescr : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance serves every object and every property, because the changing notice
		/// here names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Descr;

		private int _ReminderTypeId;

		public ReminderDescr()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				// Assigning the value the property already holds raises nothing, so it does not
				// count as an edit.
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderTypeId", IsPrimaryKey=true)]
		public int ReminderTypeId
		{
			get
			{
				return this._ReminderTypeId;
			}
			set
			{
				if ((this._ReminderTypeId != value))
				{
					this.SendPropertyChanging();
					this._ReminderTypeId = value;
					this.SendPropertyChanged("ReminderTypeId");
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
