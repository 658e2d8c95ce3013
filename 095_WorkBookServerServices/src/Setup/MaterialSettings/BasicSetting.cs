/*
 * Maps one row of dbo.BasicSetting for LINQ to SQL: a setting's ID, name, descriptions, current
 * Value and DefaultValue, visibility, a byte DataType, category and two NVarChar(MAX) valid-value
 * columns. As in the other entities, each setter compares with its field and acts only on a
 * difference: it raises PropertyChanging, stores the value and raises PropertyChanged with the
 * member's name. This lets an attached DataContext track the row for update.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// BasicSetting (dbo.BasicSetting) of the MaterialSettingDataClassesDataContext; the columns of the same table's entity in
	/// Setup.BasicSettings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BasicSetting")]
	public partial class BasicSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static, empty-name args object is reused for every PropertyChanging, so handlers
		/// learn only that the row is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SettingID;

		private string _SettingName;

		private string _ShortDescription;

		private string _LongDescription;

		private string _Value;

		private string _DefaultValue;

		private bool _Visible;

		private System.Nullable<byte> _DataType;

		private string _Category;

		private string _ValidValues;

		private string _ValidValuesSQL;

		public BasicSetting()
		{
		}

		/// <summary>
		/// The key is not database-generated, so the caller supplies SettingID on insert, and it
		/// identifies the row on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SettingID
		{
			get
			{
				return this._SettingID;
			}
			set
			{
				if ((this._SettingID != value))
				{
					this.SendPropertyChanging();
					this._SettingID = value;
					this.SendPropertyChanged("SettingID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
		public string SettingName
		{
			get
			{
				return this._SettingName;
			}
			set
			{
				if ((this._SettingName != value))
				{
					this.SendPropertyChanging();
					this._SettingName = value;
					this.SendPropertyChanged("SettingName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDescription", DbType="nvarchar(200)")]
		public string ShortDescription
		{
			get
			{
				return this._ShortDescription;
			}
			set
			{
				if ((this._ShortDescription != value))
				{
					this.SendPropertyChanging();
					this._ShortDescription = value;
					this.SendPropertyChanged("ShortDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongDescription", DbType="nvarchar(2000)")]
		public string LongDescription
		{
			get
			{
				return this._LongDescription;
			}
			set
			{
				if ((this._LongDescription != value))
				{
					this.SendPropertyChanging();
					this._LongDescription = value;
					this.SendPropertyChanged("LongDescription");
				}
			}
		}

		/// <summary>
		/// Value and DefaultValue are separate nullable nvarchar(500) strings whatever DataType
		/// holds. This class neither parses Value nor falls back to DefaultValue when it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="nvarchar(500)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="nvarchar(500)")]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL mapped to bool, so a new instance inserts false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visible", DbType="Bit NOT NULL")]
		public bool Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				if ((this._Visible != value))
				{
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
				}
			}
		}

		/// <summary>
		/// Nullable&lt;byte&gt; over TinyInt, so values run from 0 to 255 or are null. The lifted
		/// != treats null and 0 as different, so changing null to 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="TinyInt")]
		public System.Nullable<byte> DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				if ((this._DataType != value))
				{
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="nvarchar(100)")]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}

		/// <summary>
		/// Both valid-value columns are stored as given, and nothing in this class checks Value
		/// against them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidValues", DbType="NVarChar(MAX)")]
		public string ValidValues
		{
			get
			{
				return this._ValidValues;
			}
			set
			{
				if ((this._ValidValues != value))
				{
					this.SendPropertyChanging();
					this._ValidValues = value;
					this.SendPropertyChanged("ValidValues");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidValuesSQL", DbType="NVarChar(MAX)")]
		public string ValidValuesSQL
		{
			get
			{
				return this._ValidValuesSQL;
			}
			set
			{
				if ((this._ValidValuesSQL != value))
				{
					this.SendPropertyChanging();
					this._ValidValuesSQL = value;
					this.SendPropertyChanged("ValidValuesSQL");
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

		/// <summary>
		/// Creates new args per call with the member name. For example, assigning "x" to Category
		/// when it held null raises PropertyChanging with the empty name, then PropertyChanged with
		/// "Category".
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
