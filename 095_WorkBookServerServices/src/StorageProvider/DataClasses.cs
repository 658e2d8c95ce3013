/*
 * LINQ to SQL mapping for the wbmaster database: a DataContext that exposes entity tables and
 * database functions, plus the storage provider and storage provider setting entities. Both entity
 * classes raise PropertyChanging before and PropertyChanged after each real value change, and the
 * DataContext uses these events to track edits until SubmitChanges. A provider owns a set of
 * settings through the StorageProviderId key. The provider's EntitySet callbacks and the setting's
 * DBStorageProvider setter keep both sides of that link, and the foreign key value, in step.
 * Database functions are reached through the attributes on each method, which name the function
 * and its parameters.
 */
namespace WorkBook.Server.Services.StorageProvider {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
    public partial class StorageProviderDataClassesDataContext : System.Data.Linq.DataContext {
        
        /// <summary>
        /// A single AttributeMappingSource, shared by every instance, reads the Table, Column,
        /// Association and Function attributes in this file. Every constructor that is not given
        /// its own mapping source uses it.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        
        /// <summary>
        /// Reads the "ConnectionString" entry from the application configuration; if that entry is
        /// missing, this fails with a null reference.
        /// </summary>
        public StorageProviderDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
        }
        
        public StorageProviderDataClassesDataContext(string connection) : 
                base(connection, mappingSource) {
        }
        
        public StorageProviderDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource) {
        }
        
        public StorageProviderDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource) {
        }

        public StorageProviderDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource) {
        }

        /// <summary>
        /// Each table property returns the context's Table for its entity type. Queries against it
        /// are translated to SQL, and inserts and deletes on it wait for SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<DBStorageProvider> DBStorageProviders {
            get {
                return this.GetTable<DBStorageProvider>();
            }
        }

        public System.Data.Linq.Table<DBStorageProviderSetting> DBStorageProviderSettings {
            get {
                return this.GetTable<DBStorageProviderSetting>();
            }
        }

        public System.Data.Linq.Table<OneTimeToken> OneTimeTokens {
            get {
                return this.GetTable<OneTimeToken>();
            }
        }

        public System.Data.Linq.Table<FileType> FileTypes {
            get {
                return this.GetTable<FileType>();
            }
        }

        public System.Data.Linq.Table<RichTextStorage> RichTextStorages {
            get {
                return this.GetTable<RichTextStorage>();
            }
        }

        public System.Data.Linq.Table<RichTextDraft> RichTextDrafts {
            get {
                return this.GetTable<RichTextDraft>();
            }
        }

        public System.Data.Linq.Table<RichTextStorageLog> RichTextStorageLogs {
            get {
                return this.GetTable<RichTextStorageLog>();
            }
        }

        public System.Data.Linq.Table<LogEmp> LogEmps {
            get {
                return this.GetTable<LogEmp>();
            }
        }

        public System.Data.Linq.Table<JobFolderSetup> JobFolderSetups {
            get {
                return this.GetTable<JobFolderSetup>();
            }
        }

        public System.Data.Linq.Table<Job> Jobs {
            get {
                return this.GetTable<Job>();
            }
        }

        public System.Data.Linq.Table<Ress> Resses {
            get {
                return this.GetTable<Ress>();
            }
        }
        public System.Data.Linq.Table<MailImport> MailImports
        {
            get
            {
                return this.GetTable<MailImport>();
            }
        }

        public System.Data.Linq.Table<MailImportAttachment> MailImportAttachments
        {
            get
            {
                return this.GetTable<MailImportAttachment>();
            }
        }

        public System.Data.Linq.Table<DocumentImport> DocumentImports
        {
            get
            {
                return this.GetTable<DocumentImport>();
            }
        }

		/// <summary>
		/// Composable scalar function. ExecuteMethodCall finds the mapping through
		/// GetCurrentMethod, so the Function and Parameter attributes on this method decide which
		/// database function is called, not its C# name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobFolderUNC", IsComposable=true)]
		public string GetJobFolderUNC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId) {
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId).ReturnValue));
		}
		
		/// <summary>
		/// Table-valued function. CreateMethodCallQuery returns an IQueryable that runs only when
		/// enumerated and can be composed into a larger query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetResourcePipelineFileFolderUncList", IsComposable=true)]
		public IQueryable<GetResourcePipelineFileFolderUncListResult> GetResourcePipelineFileFolderUncList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipeLineId", DbType="Int")] System.Nullable<int> pipeLineId) {
			return this.CreateMethodCallQuery<GetResourcePipelineFileFolderUncListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pipeLineId);
		}
		
        /// <summary>
        /// Not marked composable, so it is called as a stored procedure, and ReturnValue holds its
        /// integer return value.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DocumentImportTransfer")]
        public int DocumentImportTransfer([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="nvarchar(255)")] string nameOrNumber) {
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
		
		/// <summary>
		/// The arguments after the MethodInfo must follow the order of this method's parameters,
		/// here jobId and then isPortalUser.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobFolderUncList", IsComposable=true)]
		public IQueryable<GetJobFolderUncListResult> GetJobFolderUncList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPortalUser", DbType="Bit")] System.Nullable<bool> isPortalUser) {
			return this.CreateMethodCallQuery<GetJobFolderUncListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, isPortalUser);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID) {
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetResourceFolderUncList", IsComposable=true)]
		public IQueryable<GetResourceFolderUncListResult> GetResourceFolderUncList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId) {
			return this.CreateMethodCallQuery<GetResourceFolderUncListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId);
		}
	}


	/// <summary>
	/// Row of dbo.StorageProvider; its settings are reached through the DBStorageProviderSettings
	/// association.
	/// </summary>
	[Table(Name="dbo.StorageProvider")]
	public class DBStorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared event-args object with an empty property name is passed with every
		/// PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _ClassName;
		
		private bool _IsActive;
		
		private string _Name;
		
		private EntitySet<DBStorageProviderSetting> _StorageProviderSettings;
		
		public DBStorageProvider()
		{
			// The attach and detach callbacks run when a setting is added to or removed from this
			// set, and they update that setting's back-reference.
			this._StorageProviderSettings = new EntitySet<DBStorageProviderSetting>(new Action<DBStorageProviderSetting>(this.attach_StorageProviderSettings), new Action<DBStorageProviderSetting>(this.detach_StorageProviderSettings));
		}

		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert reads the generated
		/// value back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				// An equal value raises no events, so assigning the current value does not mark
				// the entity as changed.
				if ((this._StorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="nvarchar(255)")]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link that matches StorageProviderId in both tables. The setter does not
		/// replace the set object; Assign replaces the contents of the existing set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBStorageProvider_DBStorageProviderSetting", Storage="_StorageProviderSettings", ThisKey="StorageProviderId", OtherKey="StorageProviderId")]
		public EntitySet<DBStorageProviderSetting> DBStorageProviderSettings
		{
			get
			{
				return this._StorageProviderSettings;
			}
			set
			{
				this._StorageProviderSettings.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes so the change tracker can record the original state; does
		/// nothing when no handler is attached.
		/// </summary>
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
		
		/// <summary>
		/// Points the setting's DBStorageProvider at this provider, and that setter also copies
		/// StorageProviderId into the setting.
		/// </summary>
		private void attach_StorageProviderSettings(DBStorageProviderSetting entity)
		{
			this.SendPropertyChanging();
			entity.DBStorageProvider = this;
		}
		
		/// <summary>
		/// Clears the setting's provider reference, which also resets its StorageProviderId to 0.
		/// </summary>
		private void detach_StorageProviderSettings(DBStorageProviderSetting entity)
		{
			this.SendPropertyChanging();
			entity.DBStorageProvider = null;
		}

        /// <summary>
        /// Returns Name when it is set, otherwise the id: a provider with no name and id 7 prints
        /// "7".
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(this.Name))
            {
                return this.StorageProviderId.ToString();
            }
            else
            {
                return this.Name;
            }
        }
	}

	/// <summary>
	/// Row of dbo.StorageProviderSetting. StorageProviderId and SettingName together form the
	/// primary key, so a provider has at most one setting with each name.
	/// </summary>
	[Table(Name="dbo.StorageProviderSetting")]
	public class DBStorageProviderSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _SettingName;
		
		private string _SettingValue;
		
		private string _SettingType;
		
		private bool _IsRequired;
		
		private EntityRef<DBStorageProvider> _StorageProvider;
		
		public DBStorageProviderSetting()
		{
			// Starts with no provider loaded or assigned, so the first DBStorageProvider
			// assignment always goes through.
			this._StorageProvider = default(EntityRef<DBStorageProvider>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					// Once the provider reference is loaded or assigned, the key cannot be set
					// directly and this throws; change the DBStorageProvider property instead.
					if (this._StorageProvider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(255)")]
		public string SettingValue
		{
			get
			{
				return this._SettingValue;
			}
			set
			{
				if ((this._SettingValue != value))
				{
					this.SendPropertyChanging();
					this._SettingValue = value;
					this.SendPropertyChanged("SettingValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingType", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string SettingType
		{
			get
			{
				return this._SettingType;
			}
			set
			{
				if ((this._SettingType != value))
				{
					this.SendPropertyChanging();
					this._SettingType = value;
					this.SendPropertyChanged("SettingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Bit NOT NULL")]
		public bool IsRequired
		{
			get
			{
				return this._IsRequired;
			}
			set
			{
				if ((this._IsRequired != value))
				{
					this.SendPropertyChanging();
					this._IsRequired = value;
					this.SendPropertyChanged("IsRequired");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the association whose other side is
		/// DBStorageProvider.DBStorageProviderSettings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBStorageProvider_DBStorageProviderSetting", Storage="_StorageProvider", ThisKey="StorageProviderId", OtherKey="StorageProviderId", IsForeignKey=true)]
		public DBStorageProvider DBStorageProvider
		{
			get
			{
				return this._StorageProvider.Entity;
			}
			set
			{
				DBStorageProvider previousValue = this._StorageProvider.Entity;
				// The second test lets the first assignment run even when the new value equals the
				// unloaded null reference.
				if (((previousValue != value) 
							|| (this._StorageProvider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this setting is removed from the old
					// provider's set. The detach callback, which assigns null, then finds null
					// already in place and changes nothing.
					if ((previousValue != null))
					{
						this._StorageProvider.Entity = null;
						previousValue.DBStorageProviderSettings.Remove(this);
					}
					this._StorageProvider.Entity = value;
					// Adds this setting to the new provider's set and copies its key: a provider
					// with id 5 sets StorageProviderId to 5, and null sets it to 0. The field is
					// written directly, so the StorageProviderId setter and its exception are
					// bypassed.
					if ((value != null))
					{
						value.DBStorageProviderSettings.Add(this);
						this._StorageProviderId = value.StorageProviderId;
					}
					else
					{
						this._StorageProviderId = default(int);
					}
					this.SendPropertyChanged("DBStorageProvider");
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
