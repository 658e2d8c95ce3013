#pragma warning disable 1591
namespace WorkBook.Server.Services.Setup.BasicSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class BasicSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public BasicSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<WorkBook.Server.Services.Setup.BasicSettings.BasicSetting> BasicSettings
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.Setup.BasicSettings.BasicSetting>();
			}
		}
		
		public System.Data.Linq.Table<EnumTableResult1> EnumTableResult1s
		{
			get
			{
				return this.GetTable<EnumTableResult1>();
			}
		}
		
		public System.Data.Linq.Table<BasicSettingTagFilterVarList> BasicSettingTagFilterVarLists
		{
			get
			{
				return this.GetTable<BasicSettingTagFilterVarList>();
			}
		}
		
		[Function(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult1> EnumTable([Parameter(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult1>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}

		[Function(Name="dbo.GetBasisSettingTagFilterVarList", IsComposable=true)]
		public IQueryable<BasicSettingTagFilterVarList> GetBasisSettingTagFilterVarList([Parameter(Name="TagId", DbType="Int")] System.Nullable<int> tagId)
		{
			return this.CreateMethodCallQuery<BasicSettingTagFilterVarList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tagId);
		}
		
		[Function(Name="dbo.SysVariablerSetValue")]
		public int SysVariablerSetValue([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="VariableId", DbType="Int")] System.Nullable<int> variableId, [Parameter(Name="Value", DbType="NVarChar(500)")] ref string value)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, variableId, value);
			value = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.GenerelUpdate")]
		public int GenerelUpdate([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BasicSetting")]
	public partial class BasicSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
		
    	public BasicSetting()
		{
			OnCreated();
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
					this.OnSettingIDChanging(value);
					this.SendPropertyChanging();
					this._SettingID = value;
					this.SendPropertyChanged("SettingID");
					this.OnSettingIDChanged();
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
					this.OnSettingNameChanging(value);
					this.SendPropertyChanging();
					this._SettingName = value;
					this.SendPropertyChanged("SettingName");
					this.OnSettingNameChanged();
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
					this.OnShortDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ShortDescription = value;
					this.SendPropertyChanged("ShortDescription");
					this.OnShortDescriptionChanged();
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
					this.OnLongDescriptionChanging(value);
					this.SendPropertyChanging();
					this._LongDescription = value;
					this.SendPropertyChanged("LongDescription");
					this.OnLongDescriptionChanged();
				}
			}
		}
		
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
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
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
					this.OnDefaultValueChanging(value);
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
					this.OnDefaultValueChanged();
				}
			}
		}
		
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
					this.OnCategoryChanging(value);
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
					this.OnCategoryChanged();
				}
			}
		}
		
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
					this.OnValidValuesChanging(value);
					this.SendPropertyChanging();
					this._ValidValues = value;
					this.SendPropertyChanged("ValidValues");
					this.OnValidValuesChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class BasicSettingTagFilterVarList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _VarId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnVarIdChanging(int value);
    partial void OnVarIdChanged();
    #endregion
		
    	public BasicSettingTagFilterVarList()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarId", IsPrimaryKey=true)]
		public int VarId
		{
			get
			{
				return this._VarId;
			}
			set
			{
				if ((this._VarId != value))
				{
					this.OnVarIdChanging(value);
					this.SendPropertyChanging();
					this._VarId = value;
					this.SendPropertyChanged("VarId");
					this.OnVarIdChanged();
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
#pragma warning restore 1591
