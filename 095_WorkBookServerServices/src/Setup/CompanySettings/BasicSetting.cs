/*
 * Maps the dbo.BasicSetting table for LINQ to SQL, one object per row, each column kept in the
 * private field named in its property's Storage setting. A setter compares the incoming value with
 * the stored one and only when they differ calls its partial Changing hook, raises
 * PropertyChanging with a shared empty-named argument, stores the value, raises PropertyChanged
 * with the property name and calls its partial Changed hook. Value and DefaultValue are kept as
 * strings whatever DataType holds; the class does no conversion and no checking against
 * ValidValues or ValidValuesSQL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BasicSetting")]
	public partial class BasicSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance shared by all objects and properties, so PropertyChanging never says which
		/// property is about to change.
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
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks; any that no other part of this partial class implements has its calls
		/// dropped, arguments included.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnSettingIDChanging(int value);
		partial void OnSettingIDChanged();
		partial void OnSettingNameChanging(string value);
		partial void OnSettingNameChanged();
		partial void OnShortDescriptionChanging(string value);
		partial void OnShortDescriptionChanged();
		partial void OnLongDescriptionChanging(string value);
		partial void OnLongDescriptionChanged();
		partial void OnValueChanging(string value);
		partial void OnValueChanged();
		partial void OnDefaultValueChanging(string value);
		partial void OnDefaultValueChanged();
		partial void OnVisibleChanging(bool value);
		partial void OnVisibleChanged();
		partial void OnDataTypeChanging(System.Nullable<byte> value);
		partial void OnDataTypeChanged();
		partial void OnCategoryChanging(string value);
		partial void OnCategoryChanged();
		partial void OnValidValuesChanging(string value);
		partial void OnValidValuesChanged();
		partial void OnValidValuesSQLChanging(string value);
		partial void OnValidValuesSQLChanged();
		#endregion
		
		/// <summary>
		/// OnCreated runs here and nowhere else in this class.
		/// </summary>
		public BasicSetting()
		{
			OnCreated();
		}
		
		/// <summary>
		/// SettingID is the only key column and carries no IsDbGenerated, so the value assigned
		/// here is the one used for the row.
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
					this.OnSettingIDChanging(value);
					this.SendPropertyChanging();
					this._SettingID = value;
					this.SendPropertyChanged("SettingID");
					this.OnSettingIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not accepting null, but the setter accepts null like
		/// any other string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this.OnSettingNameChanging(value);
					this.SendPropertyChanging();
					this._SettingName = value;
					this.SendPropertyChanged("SettingName");
					this.OnSettingNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDescription", DbType="VarChar(200)")]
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
					this.OnShortDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ShortDescription = value;
					this.SendPropertyChanged("ShortDescription");
					this.OnShortDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongDescription", DbType="VarChar(2000)")]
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
					this.OnLongDescriptionChanging(value);
					this.SendPropertyChanging();
					this._LongDescription = value;
					this.SendPropertyChanged("LongDescription");
					this.OnLongDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, so assigning an equal string raises nothing; text such as
		/// "10" stays text here however DataType is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="VarChar(500)")]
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
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="VarChar(500)")]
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
					this.OnDefaultValueChanging(value);
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
					this.OnDefaultValueChanged();
				}
			}
		}
		
		/// <summary>
		/// A new object holds false here, so assigning false to it raises no events.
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
					this.OnVisibleChanging(value);
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
					this.OnVisibleChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable byte, so it holds null or 0 to 255; null to 0 counts as a change, while null to
		/// null does not.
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
					this.OnDataTypeChanging(value);
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
					this.OnDataTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="VarChar(100)")]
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
					this.OnCategoryChanging(value);
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
					this.OnCategoryChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidValues", DbType="NVarChar(500)")]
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
					this.OnValidValuesChanging(value);
					this.SendPropertyChanging();
					this._ValidValues = value;
					this.SendPropertyChanged("ValidValues");
					this.OnValidValuesChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar(MAX), so unlike the other string columns it has no fixed length.
		/// </summary>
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
					this.OnValidValuesSQLChanging(value);
					this.SendPropertyChanging();
					this._ValidValuesSQL = value;
					this.SendPropertyChanged("ValidValuesSQL");
					this.OnValidValuesSQLChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual, so a derived class can change how the notice is sent; each setter calls it
		/// before overwriting its field, and it does nothing with no handler attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// New arguments are created on each call with the name the setter passes, for example
		/// "Value"; nothing is raised while no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
