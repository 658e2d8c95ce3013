/*
 * Maps the dbo.WidgetDashboard table. Each column has a private field and a notifying property:
 * the setter compares first, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. The DataContext uses these events to detect which
 * dashboards were modified before it writes them back.
 */
namespace WorkBook.Server.Services.Widget
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// WidgetDashboard (dbo.WidgetDashboard) of the DashboardDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WidgetDashboard")]
	public partial class WidgetDashboard : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This shared instance is reused for every changing notification, so the notification does
		/// not say which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private bool _IsActive;

		private string _Layout;

		private string _Name;

		private System.Nullable<int> _ResourceID;

		public WidgetDashboard()
		{
		}

		/// <summary>
		/// ID is the key and is not marked database-generated, so the inserting side supplies it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// A non-nullable bool on a Bit NOT NULL column; a new dashboard starts as false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// The layout is stored as an nvarchar(MAX) string. This class only stores it and does not
		/// interpret it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Layout", DbType="NVarChar(MAX)")]
		public string Layout
		{
			get
			{
				return this._Layout;
			}
			set
			{
				if ((this._Layout != value))
				{
					this.SendPropertyChanging();
					this._Layout = value;
					this.SendPropertyChanged("Layout");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(250)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// ResourceID is nullable; null leaves the dashboard tied to no resource id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int")]
		public System.Nullable<int> ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Without subscribers the event is null and the call returns without raising.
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
