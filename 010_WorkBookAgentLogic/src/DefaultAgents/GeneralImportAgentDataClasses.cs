/*
 * Maps the dbo.GenerelFileImport table of the wbMaster database for LINQ to SQL and provides the
 * context that the import agent opens for each file. GeneralImportAgentDataClassesDataContext
 * exposes import rows and agent rows as tables, and GenerelFileImport represents one row, with a
 * backing field and a mapped property for each column. Each setter ignores an equal value.
 * Otherwise it raises PropertyChanging before the write and PropertyChanged after it, which is how
 * the context tracks edits to rows it has loaded. After SubmitChanges inserts a new row, the
 * database-generated ID is copied back into the object.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using Microsoft.Data.SqlClient;
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    public partial class GeneralImportAgentDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by all contexts built with the constructors that take no MappingSource; it reads
		/// the Table and Column attributes declared below.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Uses the wbMasterConnectionString setting when no connection is given.
		/// </summary>
		public GeneralImportAgentDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralImportAgentDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The import agent uses this overload with a new SqlConnection; the context opens that
		/// connection when it first needs it.
		/// </summary>
		public GeneralImportAgentDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// The parameter hides the static field, so the caller's mapping source is used instead of
		/// the shared one.
		/// </summary>
		public GeneralImportAgentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralImportAgentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Rows queued with InsertOnSubmit on this table are written by the next SubmitChanges on
		/// the same context.
		/// </summary>
		public System.Data.Linq.Table<GenerelFileImport> GenerelFileImports
		{
			get
			{
				return this.GetTable<GenerelFileImport>();
			}
		}

		public System.Data.Linq.Table<Agent> Agents
		{
			get
			{
				return this.GetTable<Agent>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GenerelFileImport")]
	public partial class GenerelFileImport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance with an empty property name is reused for every PropertyChanging
		/// event, because a listener only needs to know that the row is about to change, not which
		/// column changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The database fills this on insert; for a new object it stays 0 until SubmitChanges reads
		/// the identity back.
		/// </summary>
		private int _ID;
		
		private string _ImportName;
		
		/// <summary>
		/// Nullable fields match columns that allow NULL; only _ID is non-nullable, matching the
		/// NOT NULL identity column.
		/// </summary>
		private System.Nullable<int> _StorageProviderId;
		
		private string _FilePath;
		
		private string _FileExtension;
		
		private string _ImportStoredProcedure;
		
		private System.Nullable<bool> _ToBeArchived;
		
		private System.Nullable<bool> _ToBeDeleted;
		
		private System.Nullable<int> _ArchiveStorageProviderId;
		
		private string _ArchivePath;
		
		/// <summary>
		/// The import agent never sets Done, so rows it creates are inserted with NULL in this
		/// column.
		/// </summary>
		private System.Nullable<bool> _Done;
		
		/// <summary>
		/// Holds the whole decoded file text, mapped to an NVarChar(MAX) column.
		/// </summary>
		private string _FileContents;
		
		private System.Nullable<int> _CompId;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration is removed together with every call to it,
    /// so these hooks add nothing to the setters unless another part of the class defines them.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnImportNameChanging(string value);
    partial void OnImportNameChanged();
    partial void OnStorageProviderIdChanging(System.Nullable<int> value);
    partial void OnStorageProviderIdChanged();
    partial void OnFilePathChanging(string value);
    partial void OnFilePathChanged();
    partial void OnFileExtensionChanging(string value);
    partial void OnFileExtensionChanged();
    partial void OnImportStoredProcedureChanging(string value);
    partial void OnImportStoredProcedureChanged();
    partial void OnToBeArchivedChanging(System.Nullable<bool> value);
    partial void OnToBeArchivedChanged();
    partial void OnToBeDeletedChanging(System.Nullable<bool> value);
    partial void OnToBeDeletedChanged();
    partial void OnArchiveStorageProviderIdChanging(System.Nullable<int> value);
    partial void OnArchiveStorageProviderIdChanged();
    partial void OnArchivePathChanging(string value);
    partial void OnArchivePathChanged();
    partial void OnDoneChanging(System.Nullable<bool> value);
    partial void OnDoneChanged();
    partial void OnFileContentsChanging(string value);
    partial void OnFileContentsChanged();
    partial void OnCompIdChanging(System.Nullable<int> value);
    partial void OnCompIdChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL listens to PropertyChanging to record a loaded row's original values before
		/// its first edit, which later lets it detect what changed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Only OnCreated runs here; every field keeps its default, so nullable columns start as
		/// null and ID starts at 0.
		/// </summary>
		public GenerelFileImport()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps ID out of the INSERT statement, AutoSync.OnInsert reads the new
		/// identity back into _ID afterwards, and IsPrimaryKey is how the context identifies the
		/// row for updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value raises no events, so the row is not marked as
				// changed.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// Raised before the field is written, so a listener still sees the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportName", DbType="NVarChar(200)")]
		public string ImportName
		{
			get
			{
				return this._ImportName;
			}
			set
			{
				if ((this._ImportName != value))
				{
					this.OnImportNameChanging(value);
					this.SendPropertyChanging();
					this._ImportName = value;
					this.SendPropertyChanged("ImportName");
					this.OnImportNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
		public System.Nullable<int> StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				// Lifted != on Nullable treats two nulls as equal and null versus a value as
				// different, so assigning null to a null field does nothing, while null to 5
				// raises both events.
				if ((this._StorageProviderId != value))
				{
					this.OnStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
					this.OnStorageProviderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="NVarChar(250)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.OnFilePathChanging(value);
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
					this.OnFilePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExtension", DbType="NVarChar(50)")]
		public string FileExtension
		{
			get
			{
				return this._FileExtension;
			}
			set
			{
				if ((this._FileExtension != value))
				{
					this.OnFileExtensionChanging(value);
					this.SendPropertyChanging();
					this._FileExtension = value;
					this.SendPropertyChanged("FileExtension");
					this.OnFileExtensionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportStoredProcedure", DbType="NVarChar(250)")]
		public string ImportStoredProcedure
		{
			get
			{
				return this._ImportStoredProcedure;
			}
			set
			{
				if ((this._ImportStoredProcedure != value))
				{
					this.OnImportStoredProcedureChanging(value);
					this.SendPropertyChanging();
					this._ImportStoredProcedure = value;
					this.SendPropertyChanged("ImportStoredProcedure");
					this.OnImportStoredProcedureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToBeArchived", DbType="Bit")]
		public System.Nullable<bool> ToBeArchived
		{
			get
			{
				return this._ToBeArchived;
			}
			set
			{
				if ((this._ToBeArchived != value))
				{
					this.OnToBeArchivedChanging(value);
					this.SendPropertyChanging();
					this._ToBeArchived = value;
					this.SendPropertyChanged("ToBeArchived");
					this.OnToBeArchivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToBeDeleted", DbType="Bit")]
		public System.Nullable<bool> ToBeDeleted
		{
			get
			{
				return this._ToBeDeleted;
			}
			set
			{
				if ((this._ToBeDeleted != value))
				{
					this.OnToBeDeletedChanging(value);
					this.SendPropertyChanging();
					this._ToBeDeleted = value;
					this.SendPropertyChanged("ToBeDeleted");
					this.OnToBeDeletedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiveStorageProviderId", DbType="Int")]
		public System.Nullable<int> ArchiveStorageProviderId
		{
			get
			{
				return this._ArchiveStorageProviderId;
			}
			set
			{
				if ((this._ArchiveStorageProviderId != value))
				{
					this.OnArchiveStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._ArchiveStorageProviderId = value;
					this.SendPropertyChanged("ArchiveStorageProviderId");
					this.OnArchiveStorageProviderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivePath", DbType="NVarChar(250)")]
		public string ArchivePath
		{
			get
			{
				return this._ArchivePath;
			}
			set
			{
				if ((this._ArchivePath != value))
				{
					this.OnArchivePathChanging(value);
					this.SendPropertyChanging();
					this._ArchivePath = value;
					this.SendPropertyChanged("ArchivePath");
					this.OnArchivePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit")]
		public System.Nullable<bool> Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.OnDoneChanging(value);
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
					this.OnDoneChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) lets a whole file's text fit in one column value, unlike the fixed-length
		/// text columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileContents", DbType="NVarChar(MAX)")]
		public string FileContents
		{
			get
			{
				return this._FileContents;
			}
			set
			{
				// String != compares contents rather than references, so assigning an equal copy
				// of the text raises no events.
				if ((this._FileContents != value))
				{
					this.OnFileContentsChanging(value);
					this.SendPropertyChanging();
					this._FileContents = value;
					this.SendPropertyChanged("FileContents");
					this.OnFileContentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		/// <summary>
		/// Every call passes the shared empty-name args; the null check skips raising the event
		/// when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args carrying the property name for each call, so listeners can tell which
		/// column changed.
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
