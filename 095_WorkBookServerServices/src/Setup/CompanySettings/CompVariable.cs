/*
 * Maps one row of the dbo.CompVariables table for LINQ to SQL. The row is keyed jointly on compid
 * and SettingID and holds a setting's name, short and long descriptions, current and default
 * value, a visibility flag, a data type code, a category and two valid-value texts. Every property
 * setter follows the same path: it compares the new value with the stored field, and only when
 * they differ it raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. A DataContext tracking the object can therefore record the old state before any
 * write.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.Setup.CompanySettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompVariables")]
	public class CompVariable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every setter. PropertyChanging is raised with an empty
		/// property name, so listeners learn that something is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named by the ColumnAttribute Storage values below, so renaming a field
		/// breaks its column mapping.
		/// </summary>
		private int _compid;
		
		private int _SettingID;
		
		private string _SettingName;
		
		private string _ShortDescription;
		
		private string _LongDescription;
		
		private string _Value;
		
		private string _DefaultValue;
		
		private bool _Visible;
		
		private byte? _DataType;
		
		private string _Category;

		private string _ValidValues;
		
		private string _ValidValuesSQL;		
		
		public CompVariable()
		{
		}
		

		/// <summary>
		/// compid and SettingID both carry IsPrimaryKey, forming a composite key. A row is
		/// identified only by the pair, so one SettingID can appear once under each compid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int compid
		{
			get
			{
				return this._compid;
			}
			set
			{
				// Assigning the value already held does nothing, and no events fire.
				if ((this._compid != value))
				{
					// PropertyChanging must come before the write so a change tracker still sees
					// the old value; PropertyChanged follows with the name.
					this.SendPropertyChanging();
					this._compid = value;
					this.SendPropertyChanged("compid");
				}
			}
		}
	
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
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, but the setter itself accepts null, so the
		/// rule is left to the mapping and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
		public string SettingName
		{
			get
			{
				return this._SettingName;
			}
			set
			{
				// The != operator on strings compares contents, so assigning an equal but distinct
				// string instance raises no events.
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
		/// The setters do not check lengths against these DbType sizes: 250 characters here, 500
		/// for DefaultValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(250)")]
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
		/// A non-nullable bool, so a new object holds false until it is set or loaded.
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
		/// A nullable byte for a nullable TinyInt (0 to 255). Lifted != treats null and any value
		/// as different and two nulls as equal, so going from null to 0 raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="TinyInt")]
		public byte? DataType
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
		/// ValidValues and ValidValuesSQL are unbounded NVarChar(MAX) columns. This class only
		/// stores them as strings and runs nothing from them.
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
		
		/// <summary>
		/// Protected virtual so a subclass can change how notifications go out. The null check
		/// skips raising when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is made per call because it carries the specific property
		/// name, unlike the shared changing arguments.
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
