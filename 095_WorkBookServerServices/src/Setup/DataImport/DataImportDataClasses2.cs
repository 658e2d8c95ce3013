/*
 * Defines a LINQ to SQL DataContext over the data import tables and four database functions,
 * together with the ImportSetup entity for dbo.ImportSetup. Each table property returns the
 * context's Table for one mapped type. Each function method passes its own method info and
 * arguments to the base class, which reads the Function and Parameter attributes to build the SQL
 * call. ImportSetup wraps each field write in partial hooks and change events, so a DataContext
 * can track it.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class DataImportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static AttributeMappingSource is shared by every instance, so the attribute mapping
		/// is built once rather than per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook that each constructor calls last; if no other part of the class gives it a
    /// body, the call is removed.
    /// </summary>
    partial void OnCreated();
    #endregion

    /// <summary>
    /// Reads the entry named ConnectionString from the application's configuration; if that entry
    /// is missing, the indexer returns null and reading its ConnectionString throws
    /// NullReferenceException.
    /// </summary>
    public DataImportDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DataImportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataImportDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataImportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataImportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// GetTable returns the context's Table for the entity type; queries on it run only when
		/// enumerated, and inserts or deletes through it wait for SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<ImportSetup> ImportSetups
		{
			get
			{
				return this.GetTable<ImportSetup>();
			}
		}

		public System.Data.Linq.Table<ImpEmp> ImpEmps
		{
			get
			{
				return this.GetTable<ImpEmp>();
			}
		}

		public System.Data.Linq.Table<ImpCreditor> ImpCreditors
		{
			get
			{
				return this.GetTable<ImpCreditor>();
			}
		}

		public System.Data.Linq.Table<ImpNewBizz> ImpNewBizzs
		{
			get
			{
				return this.GetTable<ImpNewBizz>();
			}
		}

		public System.Data.Linq.Table<ImpCust> ImpCusts
		{
			get
			{
				return this.GetTable<ImpCust>();
			}
		}

		public System.Data.Linq.Table<ImpResMedia> ImpResMedias
		{
			get
			{
				return this.GetTable<ImpResMedia>();
			}
		}

		public System.Data.Linq.Table<ImpResGenerel> ImpResGenerels
		{
			get
			{
				return this.GetTable<ImpResGenerel>();
			}
		}

		public System.Data.Linq.Table<ImpJob> ImpJobs
		{
			get
			{
				return this.GetTable<ImpJob>();
			}
		}

		public System.Data.Linq.Table<ImpTimereg> ImpTimeregs
		{
			get
			{
				return this.GetTable<ImpTimereg>();
			}
		}

		public System.Data.Linq.Table<ImpMat> ImpMats
		{
			get
			{
				return this.GetTable<ImpMat>();
			}
		}

		public System.Data.Linq.Table<ImpInv> ImpInvs
		{
			get
			{
				return this.GetTable<ImpInv>();
			}
		}

		public System.Data.Linq.Table<ImpContact> ImpContacts
		{
			get
			{
				return this.GetTable<ImpContact>();
			}
		}

		public System.Data.Linq.Table<ImpVouch> ImpVouches
		{
			get
			{
				return this.GetTable<ImpVouch>();
			}
		}

		public System.Data.Linq.Table<ImpFinAccount> ImpFinAccounts
		{
			get
			{
				return this.GetTable<ImpFinAccount>();
			}
		}

		public System.Data.Linq.Table<ImpAct> ImpActs
		{
			get
			{
				return this.GetTable<ImpAct>();
			}
		}

		public System.Data.Linq.Table<TmpTable> TmpTables
		{
			get
			{
				return this.GetTable<TmpTable>();
			}
		}

		public System.Data.Linq.Table<TmpCell> TmpCells
		{
			get
			{
				return this.GetTable<TmpCell>();
			}
		}

		public System.Data.Linq.Table<TmpRow> TmpRows
		{
			get
			{
				return this.GetTable<TmpRow>();
			}
		}

		public System.Data.Linq.Table<TmpColumn> TmpColumns
		{
			get
			{
				return this.GetTable<TmpColumn>();
			}
		}

        public System.Data.Linq.Table<ImportSetupMapping> ImportSetupMappings
        {
            get
            {
                return this.GetTable<ImportSetupMapping>();
            }
        }

        /// <summary>
        /// IsComposable marks this as a table-valued function, so CreateMethodCallQuery returns a
        /// query that can take further LINQ operators and run as one SQL statement.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetImportSetupMappingTargetColumns", IsComposable=true)]
        public IQueryable<GetImportSetupMappingTargetColumnsResult> GetImportSetupMappingTargetColumns([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ImportNum", DbType = "Int")] System.Nullable<int> importNum)
        {
            // GetCurrentMethod hands the base class this method's own attributes, so the method
            // signature must stay in step with them; a null importNum is sent as SQL NULL.
            return this.CreateMethodCallQuery<GetImportSetupMappingTargetColumnsResult>(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), importNum);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ImportSetupInitialize")]
        public int ImportSetupInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            // ExecuteMethodCall runs the procedure at once, and ReturnValue holds its integer
            // return code, which becomes this method's result.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ImportSetupMappingInitialise")]
        public int ImportSetupMappingInitialise([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportNum", DbType="Int")] System.Nullable<int> importNum)
        {
            // Same pattern as ImportSetupInitialize, with ImportNum as a second Int parameter; a
            // null uID or importNum is sent as SQL NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, importNum);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ImpCopySourceData2ImportTable")]
        public int ImpCopySourceData2ImportTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ImportNum", DbType = "Int")] System.Nullable<int> importNum)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, importNum);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ImpMainTableExecute")]
        public int ImpMainTableExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ImportNum", DbType = "Int")] System.Nullable<int> importNum)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, importNum);
            return ((int)(result.ReturnValue));
        }
	}

    #region Data Import Setup
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImportSetup")]
	public partial class ImportSetup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// ImportSetup also shares one empty-name args object for PropertyChanging, so listeners
		/// can't tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ImportNum;
		
		private System.Nullable<int> _Filetype;
		
		private string _SourceFile;
		
		private string _SourceTable;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each property has a Changing hook that receives the incoming value and a Changed hook with
    /// no arguments; without bodies elsewhere, these calls are removed.
    /// </summary>
    partial void OnCreated();
    partial void OnImportNumChanging(int value);
    partial void OnImportNumChanged();
    partial void OnFiletypeChanging(System.Nullable<int> value);
    partial void OnFiletypeChanged();
    partial void OnSourceFileChanging(string value);
    partial void OnSourceFileChanged();
    partial void OnSourceTableChanging(string value);
    partial void OnSourceTableChanged();
    #endregion
		
    /// <summary>
    /// Unlike Cust, this constructor calls OnCreated, so code in another part of the class runs for
    /// every new instance, including those the DataContext creates when it loads rows.
    /// </summary>
    public ImportSetup()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ImportNum
		{
			get
			{
				return this._ImportNum;
			}
			set
			{
				if ((this._ImportNum != value))
				{
					// A change runs in this order: OnImportNumChanging sees the new value while
					// the old one is still stored, then PropertyChanging, the write,
					// PropertyChanged, and OnImportNumChanged; an exception in the first hook
					// stops the write.
					this.OnImportNumChanging(value);
					this.SendPropertyChanging();
					this._ImportNum = value;
					this.SendPropertyChanged("ImportNum");
					this.OnImportNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filetype", DbType="Int")]
		public System.Nullable<int> Filetype
		{
			get
			{
				return this._Filetype;
			}
			set
			{
				// Null to 3 or 3 to null runs the hooks and events, while null to null runs
				// nothing.
				if ((this._Filetype != value))
				{
					this.OnFiletypeChanging(value);
					this.SendPropertyChanging();
					this._Filetype = value;
					this.SendPropertyChanged("Filetype");
					this.OnFiletypeChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) sets no practical length limit, while SourceTable is limited to 255
		/// characters in the database; neither setter checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceFile", DbType="NVarChar(MAX)")]
		public string SourceFile
		{
			get
			{
				return this._SourceFile;
			}
			set
			{
				if ((this._SourceFile != value))
				{
					this.OnSourceFileChanging(value);
					this.SendPropertyChanging();
					this._SourceFile = value;
					this.SendPropertyChanged("SourceFile");
					this.OnSourceFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceTable", DbType="NVarChar(255)")]
		public string SourceTable
		{
			get
			{
				return this._SourceTable;
			}
			set
			{
				if ((this._SourceTable != value))
				{
					this.OnSourceTableChanging(value);
					this.SendPropertyChanging();
					this._SourceTable = value;
					this.SendPropertyChanged("SourceTable");
					this.OnSourceTableChanged();
				}
			}
		}

    #region INotifyPropertyChanging, INotifyPropertyChanged Members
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
    /// The setter passes its property's name as a string, which must match the real property name
    /// for bound listeners to react.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion
	}
    #endregion
}
