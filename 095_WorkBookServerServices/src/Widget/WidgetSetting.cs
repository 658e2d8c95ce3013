/*
 * Maps dbo.WidgetSetting, a name/value setting row that belongs to one Widget through WidgetID.
 * The foreign key value and the Widget reference are kept in step. Assigning Widget copies its key
 * into WidgetID, and once a Widget has been loaded or assigned, writing WidgetID directly throws.
 * All setters raise PropertyChanging and PropertyChanged only when the value changes.
 */
namespace WorkBook.Server.Services.Widget
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// WidgetSetting (dbo.WidgetSetting) of the DashboardDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WidgetSetting")]
	public partial class WidgetSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _Setting;

		private System.Nullable<int> _UserID;

		private string _Value;

		private int _WidgetID;

		/// <summary>
		/// This holds the associated Widget; it starts empty and can be loaded or assigned later.
		/// </summary>
		private EntityRef<Widget> _Widget;

		public WidgetSetting()
		{
			// An empty EntityRef: no widget is loaded or assigned yet, so WidgetID may still be
			// set freely.
			this._Widget = default(EntityRef<Widget>);
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Setting", DbType="NVarChar(50)")]
		public string Setting
		{
			get
			{
				return this._Setting;
			}
			set
			{
				if ((this._Setting != value))
				{
					this.SendPropertyChanging();
					this._Setting = value;
					this.SendPropertyChanged("Setting");
				}
			}
		}

		/// <summary>
		/// UserID is nullable; null means the setting has no user id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int")]
		public System.Nullable<int> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetID", DbType="Int NOT NULL")]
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
					// When a Widget object is already set, changing only the id would leave the
					// two disagreeing, so the setter throws. Change the Widget property instead.
					if (this._Widget.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WidgetID = value;
					this.SendPropertyChanged("WidgetID");
				}
			}
		}

		/// <summary>
		/// This links WidgetID to Widget.WidgetID. When the setting was loaded by a context with
		/// deferred loading on, the first read of Widget may query the widget row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Widget_WidgetSetting", Storage="_Widget", ThisKey="WidgetID", OtherKey="WidgetID", IsForeignKey=true)]
		public Widget Widget
		{
			get
			{
				return this._Widget.Entity;
			}
			set
			{
				Widget previousValue = this._Widget.Entity;
				// The body also runs when nothing was loaded yet, so even a first assignment of
				// null marks the reference as assigned.
				if (((previousValue != value) || (this._Widget.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Widget.Entity = null;
					}
					this._Widget.Entity = value;
					if ((value != null))
					{
						// The key is written to the field directly, bypassing the WidgetID setter
						// and its check. Assigning a widget with WidgetID 7 makes WidgetID 7, and
						// only "Widget" is reported as changed.
						this._WidgetID = value.WidgetID;
					}
					else
					{
						// Clearing the widget resets the key to 0.
						this._WidgetID = default(int);
					}
					this.SendPropertyChanged("Widget");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// The changing event is raised without a property name.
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
