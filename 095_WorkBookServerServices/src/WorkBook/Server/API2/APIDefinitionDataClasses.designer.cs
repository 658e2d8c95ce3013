#pragma warning disable 1591

namespace WorkBook.Server.API2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class APIDefinitionDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public APIDefinitionDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public APIDefinitionDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public APIDefinitionDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public APIDefinitionDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public APIDefinitionDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<APIMethodColumn> APIMethodColumns
		{
			get
			{
				return this.GetTable<APIMethodColumn>();
			}
		}
		
		public System.Data.Linq.Table<APIMethod> APIMethods
		{
			get
			{
				return this.GetTable<APIMethod>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APIMethodColumns")]
	public partial class APIMethodColumn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _APIMethodId;
		
		private string _Name;
		
		private int _ColumnType;
		
		private string _Description;
		
		private string _DataType;
		
		private EntityRef<APIMethod> _APIMethod;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnAPIMethodIdChanging(int value);
		partial void OnAPIMethodIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnColumnTypeChanging(int value);
		partial void OnColumnTypeChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnDataTypeChanging(string value);
		partial void OnDataTypeChanged();
		#endregion
		
		public APIMethodColumn()
		{
			this._APIMethod = default(EntityRef<APIMethod>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APIMethodId", DbType="Int NOT NULL")]
		public int APIMethodId
		{
			get
			{
				return this._APIMethodId;
			}
			set
			{
				if ((this._APIMethodId != value))
				{
					if (this._APIMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAPIMethodIdChanging(value);
					this.SendPropertyChanging();
					this._APIMethodId = value;
					this.SendPropertyChanged("APIMethodId");
					this.OnAPIMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnType", DbType="Int NOT NULL")]
		public int ColumnType
		{
			get
			{
				return this._ColumnType;
			}
			set
			{
				if ((this._ColumnType != value))
				{
					this.OnColumnTypeChanging(value);
					this.SendPropertyChanging();
					this._ColumnType = value;
					this.SendPropertyChanged("ColumnType");
					this.OnColumnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="NVarChar(255)")]
		public string DataType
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APIMethod_APIMethodColumn", Storage="_APIMethod", ThisKey="APIMethodId", OtherKey="APIMethodId", IsForeignKey=true)]
		public APIMethod APIMethod
		{
			get
			{
				return this._APIMethod.Entity;
			}
			set
			{
				APIMethod previousValue = this._APIMethod.Entity;
				if (((previousValue != value) 
							|| (this._APIMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APIMethod.Entity = null;
						previousValue.APIMethodColumns.Remove(this);
					}
					this._APIMethod.Entity = value;
					if ((value != null))
					{
						value.APIMethodColumns.Add(this);
						this._APIMethodId = value.APIMethodId;
					}
					else
					{
						this._APIMethodId = default(int);
					}
					this.SendPropertyChanged("APIMethod");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APIMethods")]
	public partial class APIMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _APIMethodId;
		
		private string _MethodName;
		
		private string _SelectFunction;
		
		private string _UpdateFunction;
		
		private string _InsertFunction;
		
		private string _DeleteFunction;
		
		private string _Description;
		
		private EntitySet<APIMethodColumn> _APIMethodColumns;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnAPIMethodIdChanging(int value);
		partial void OnAPIMethodIdChanged();
		partial void OnMethodNameChanging(string value);
		partial void OnMethodNameChanged();
		partial void OnSelectFunctionChanging(string value);
		partial void OnSelectFunctionChanged();
		partial void OnUpdateFunctionChanging(string value);
		partial void OnUpdateFunctionChanged();
		partial void OnInsertFunctionChanging(string value);
		partial void OnInsertFunctionChanged();
		partial void OnDeleteFunctionChanging(string value);
		partial void OnDeleteFunctionChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		#endregion
		
		public APIMethod()
		{
			this._APIMethodColumns = new EntitySet<APIMethodColumn>(new Action<APIMethodColumn>(this.attach_APIMethodColumns), new Action<APIMethodColumn>(this.detach_APIMethodColumns));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APIMethodId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int APIMethodId
		{
			get
			{
				return this._APIMethodId;
			}
			set
			{
				if ((this._APIMethodId != value))
				{
					this.OnAPIMethodIdChanging(value);
					this.SendPropertyChanging();
					this._APIMethodId = value;
					this.SendPropertyChanged("APIMethodId");
					this.OnAPIMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MethodName
		{
			get
			{
				return this._MethodName;
			}
			set
			{
				if ((this._MethodName != value))
				{
					this.OnMethodNameChanging(value);
					this.SendPropertyChanging();
					this._MethodName = value;
					this.SendPropertyChanged("MethodName");
					this.OnMethodNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectFunction", DbType="NVarChar(255)")]
		public string SelectFunction
		{
			get
			{
				return this._SelectFunction;
			}
			set
			{
				if ((this._SelectFunction != value))
				{
					this.OnSelectFunctionChanging(value);
					this.SendPropertyChanging();
					this._SelectFunction = value;
					this.SendPropertyChanged("SelectFunction");
					this.OnSelectFunctionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateFunction", DbType="NVarChar(255)")]
		public string UpdateFunction
		{
			get
			{
				return this._UpdateFunction;
			}
			set
			{
				if ((this._UpdateFunction != value))
				{
					this.OnUpdateFunctionChanging(value);
					this.SendPropertyChanging();
					this._UpdateFunction = value;
					this.SendPropertyChanged("UpdateFunction");
					this.OnUpdateFunctionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertFunction", DbType="NVarChar(255)")]
		public string InsertFunction
		{
			get
			{
				return this._InsertFunction;
			}
			set
			{
				if ((this._InsertFunction != value))
				{
					this.OnInsertFunctionChanging(value);
					this.SendPropertyChanging();
					this._InsertFunction = value;
					this.SendPropertyChanged("InsertFunction");
					this.OnInsertFunctionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFunction", DbType="NVarChar(255)")]
		public string DeleteFunction
		{
			get
			{
				return this._DeleteFunction;
			}
			set
			{
				if ((this._DeleteFunction != value))
				{
					this.OnDeleteFunctionChanging(value);
					this.SendPropertyChanging();
					this._DeleteFunction = value;
					this.SendPropertyChanged("DeleteFunction");
					this.OnDeleteFunctionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APIMethod_APIMethodColumn", Storage="_APIMethodColumns", ThisKey="APIMethodId", OtherKey="APIMethodId")]
		public EntitySet<APIMethodColumn> APIMethodColumns
		{
			get
			{
				return this._APIMethodColumns;
			}
			set
			{
				this._APIMethodColumns.Assign(value);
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
		
		private void attach_APIMethodColumns(APIMethodColumn entity)
		{
			this.SendPropertyChanging();
			entity.APIMethod = this;
		}
		
		private void detach_APIMethodColumns(APIMethodColumn entity)
		{
			this.SendPropertyChanging();
			entity.APIMethod = null;
		}
	}
}
#pragma warning restore 1591
