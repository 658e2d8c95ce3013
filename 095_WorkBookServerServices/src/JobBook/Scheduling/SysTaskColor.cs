/*
 * Maps the dbo.SysTaskColor table to a LINQ to SQL entity whose setters report each real change
 * through the standard change-notification interfaces. A setter does nothing when the new value
 * equals the stored one. Otherwise it raises PropertyChanging before storing and PropertyChanged
 * after, which lets a context that tracks the entity keep its original values.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// SysTaskColor (dbo.SysTaskColor) of the TaskTabsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTaskColor")]
	public partial class SysTaskColor : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging
		/// event, so raising the event allocates nothing. Listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ColorID;

		private string _ColorName;

		private System.Nullable<int> _ColorNo;

		private string _HTMLColor;

		public SysTaskColor()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				// Assigning the same id again raises no events, so an unchanged value never marks
				// the entity as modified.
				if ((this._ColorID != value))
				{
					// PropertyChanging must come before the store, so a tracker can copy the
					// entity while it still holds the old value.
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorNo", DbType="Int")]
		public System.Nullable<int> ColorNo
		{
			get
			{
				return this._ColorNo;
			}
			set
			{
				// Nullable comparison: null to null counts as equal and raises nothing, while null
				// to 5 or 5 to null counts as a change.
				if ((this._ColorNo != value))
				{
					this.SendPropertyChanging();
					this._ColorNo = value;
					this.SendPropertyChanged("ColorNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTMLColor", DbType="nvarchar(20)")]
		public string HTMLColor
		{
			get
			{
				return this._HTMLColor;
			}
			set
			{
				// String comparison is by value, so assigning a new string with the same text
				// raises no events.
				if ((this._HTMLColor != value))
				{
					this.SendPropertyChanging();
					this._HTMLColor = value;
					this.SendPropertyChanged("HTMLColor");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// The handler is called only when something has subscribed, so the entity works on its
			// own.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the property name, unlike the shared empty args used
				// for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
