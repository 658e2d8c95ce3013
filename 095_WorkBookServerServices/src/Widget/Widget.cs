/*
 * Maps the dbo.Widget table with three columns. Each setter raises PropertyChanging, stores the
 * value and raises PropertyChanged, and only when the value actually differs, so the DataContext
 * can track which widgets changed.
 */
namespace WorkBook.Server.Services.Widget
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Widget (dbo.Widget) of the DashboardDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Widget")]
	public partial class Widget : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This shared instance carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _WidgetID;

		private int _WidgetType;

		private Guid _WindowGUID;

		public Widget()
		{
		}

		/// <summary>
		/// WidgetID is the key but is not database-generated, so an inserted widget must already
		/// carry its id. WidgetSetting rows refer to it through their WidgetID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int WidgetID
		{
			get
			{
				return this._WidgetID;
			}
			set
			{
				if ((this._WidgetID != value))
				{
					this.SendPropertyChanging();
					this._WidgetID = value;
					this.SendPropertyChanged("WidgetID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetType", DbType="Int NOT NULL")]
		public int WidgetType
		{
			get
			{
				return this._WidgetType;
			}
			set
			{
				if ((this._WidgetType != value))
				{
					this.SendPropertyChanging();
					this._WidgetType = value;
					this.SendPropertyChanged("WidgetType");
				}
			}
		}

		/// <summary>
		/// The column is NOT NULL and the field is a non-nullable Guid, so every widget row holds a
		/// Guid value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindowGUID", DbType="UniqueIdentifier NOT NULL")]
		public Guid WindowGUID
		{
			get
			{
				return this._WindowGUID;
			}
			set
			{
				if ((this._WindowGUID != value))
				{
					this.SendPropertyChanging();
					this._WindowGUID = value;
					this.SendPropertyChanged("WindowGUID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no handler attached, nothing is raised.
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
