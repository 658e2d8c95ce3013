#pragma warning disable 1591

namespace WorkBook.Server.Services.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GeneralLedgerImportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public GeneralLedgerImportDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerImportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerImportDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerImportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerImportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<FinJournalFileImportScript> FinJournalFileImportScripts
		{
			get
			{
				return this.GetTable<FinJournalFileImportScript>();
			}
		}
		
		public System.Data.Linq.Table<FinJournalFileImportSpec> FinJournalFileImportSpecs
		{
			get
			{
				return this.GetTable<FinJournalFileImportSpec>();
			}
		}
		
		public System.Data.Linq.Table<ImportDataRoutine> ImportDataRoutines
		{
			get
			{
				return this.GetTable<ImportDataRoutine>();
			}
		}
		
		public System.Data.Linq.Table<FinJournalFileImportData> FinJournalFileImportDatas
		{
			get
			{
				return this.GetTable<FinJournalFileImportData>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalFileImportTextFile")]
		public int FinJournalFileImportTextFile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportId", DbType="Int")] System.Nullable<int> importId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNum", DbType="Int")] System.Nullable<int> seqNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, importId, seqNum);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalFileImportExec")]
		public int FinJournalFileImportExec([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportId", DbType="Int")] System.Nullable<int> importId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournSeqId", DbType="Int")] System.Nullable<int> journSeqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, importId, compId, journNo, journSeqId, bankId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalFileImportCols")]
		public ISingleResult<FinJournalFileImportColsResult> FinJournalFileImportCols([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> importType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, importType);
			return ((ISingleResult<FinJournalFileImportColsResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalFileImportScript")]
	public partial class FinJournalFileImportScript : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ScriptID;
		
		private int _ImportId;
		
		private int _CompId;
		
		private System.Nullable<int> _SeqNo;
		
		private int _ScriptType;
		
		private string _ScriptName;
		
		private System.Nullable<int> _FieldNo;
		
		private string _Parm;
		
		private EntityRef<FinJournalFileImportSpec> _FinJournalFileImportSpec;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnScriptIDChanging(int value);
    partial void OnScriptIDChanged();
    partial void OnImportIdChanging(int value);
    partial void OnImportIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnSeqNoChanging(System.Nullable<int> value);
    partial void OnSeqNoChanged();
    partial void OnScriptTypeChanging(int value);
    partial void OnScriptTypeChanged();
    partial void OnScriptNameChanging(string value);
    partial void OnScriptNameChanged();
    partial void OnFieldNoChanging(System.Nullable<int> value);
    partial void OnFieldNoChanged();
    partial void OnParmChanging(string value);
    partial void OnParmChanged();
    #endregion
		
		public FinJournalFileImportScript()
		{
			this._FinJournalFileImportSpec = default(EntityRef<FinJournalFileImportSpec>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ScriptID
		{
			get
			{
				return this._ScriptID;
			}
			set
			{
				if ((this._ScriptID != value))
				{
					this.OnScriptIDChanging(value);
					this.SendPropertyChanging();
					this._ScriptID = value;
					this.SendPropertyChanged("ScriptID");
					this.OnScriptIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportId", DbType="Int NOT NULL")]
		public int ImportId
		{
			get
			{
				return this._ImportId;
			}
			set
			{
				if ((this._ImportId != value))
				{
					if (this._FinJournalFileImportSpec.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnImportIdChanging(value);
					this.SendPropertyChanging();
					this._ImportId = value;
					this.SendPropertyChanged("ImportId");
					this.OnImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int")]
		public System.Nullable<int> SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.OnSeqNoChanging(value);
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
					this.OnSeqNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptType", DbType="Int NOT NULL")]
		public int ScriptType
		{
			get
			{
				return this._ScriptType;
			}
			set
			{
				if ((this._ScriptType != value))
				{
					this.OnScriptTypeChanging(value);
					this.SendPropertyChanging();
					this._ScriptType = value;
					this.SendPropertyChanged("ScriptType");
					this.OnScriptTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ScriptName
		{
			get
			{
				return this._ScriptName;
			}
			set
			{
				if ((this._ScriptName != value))
				{
					this.OnScriptNameChanging(value);
					this.SendPropertyChanging();
					this._ScriptName = value;
					this.SendPropertyChanged("ScriptName");
					this.OnScriptNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldNo", DbType="Int")]
		public System.Nullable<int> FieldNo
		{
			get
			{
				return this._FieldNo;
			}
			set
			{
				if ((this._FieldNo != value))
				{
					this.OnFieldNoChanging(value);
					this.SendPropertyChanging();
					this._FieldNo = value;
					this.SendPropertyChanged("FieldNo");
					this.OnFieldNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parm", DbType="nvarchar(50)")]
		public string Parm
		{
			get
			{
				return this._Parm;
			}
			set
			{
				if ((this._Parm != value))
				{
					this.OnParmChanging(value);
					this.SendPropertyChanging();
					this._Parm = value;
					this.SendPropertyChanged("Parm");
					this.OnParmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinJournalFileImportSpec_FinJournalFileImportScript", Storage="_FinJournalFileImportSpec", ThisKey="ImportId", OtherKey="ImportId", IsForeignKey=true)]
		public FinJournalFileImportSpec FinJournalFileImportSpec
		{
			get
			{
				return this._FinJournalFileImportSpec.Entity;
			}
			set
			{
				FinJournalFileImportSpec previousValue = this._FinJournalFileImportSpec.Entity;
				if (((previousValue != value) 
							|| (this._FinJournalFileImportSpec.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinJournalFileImportSpec.Entity = null;
						previousValue.FinJournalFileImportScripts.Remove(this);
					}
					this._FinJournalFileImportSpec.Entity = value;
					if ((value != null))
					{
						value.FinJournalFileImportScripts.Add(this);
						this._ImportId = value.ImportId;
					}
					else
					{
						this._ImportId = default(int);
					}
					this.SendPropertyChanged("FinJournalFileImportSpec");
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
