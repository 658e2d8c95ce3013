/*
 * Maps export specifications and storage provider settings to LINQ to SQL entity classes, and
 * declares the typed DataContext that exposes them along with storage providers and import
 * specifications. Each entity setter raises PropertyChanging before it stores a new value and
 * PropertyChanged after it. This lets the context's change tracker capture the old state and mark
 * the row modified. The column attributes tell LINQ to SQL which values form keys, which the
 * database generates and which are left out of concurrency checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Configuration;

namespace WorkBook.Server.Services.ImportExport
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExportSpecification")]
	public class ExportSpecification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is raised for every change, so no event
		/// object is allocated per change. Listeners learn only that some property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ExportId;
		
		private string _ExportName;
		
		private int _CompId;
		
		private System.Xml.Linq.XElement _TransformFile;
		
		private string _StoredProcedure;
		
		private string _DefaultFileName;

		public ExportSpecification()
		{
		}

		/// <summary>
		/// The database fills this identity key. It is left out of the INSERT and read back
		/// afterwards (AutoSync.OnInsert), so a new ExportSpecification holds 0 until the context
		/// submits it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ExportId
		{
			get
			{
				return this._ExportId;
			}
			set
			{
				// PropertyChanging is raised before the assignment so the tracker can snapshot the
				// old value. Assigning the same value raises nothing and leaves the row
				// unmodified.
				if ((this._ExportId != value))
				{
					this.SendPropertyChanging();
					this._ExportId = value;
					this.SendPropertyChanged("ExportId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportName", DbType="NVarChar(255)")]
		public string ExportName
		{
			get
			{
				return this._ExportName;
			}
			set
			{
				if ((this._ExportName != value))
				{
					this.SendPropertyChanging();
					this._ExportName = value;
					this.SendPropertyChanged("ExportName");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		/// <summary>
		/// The XML column is left out of the optimistic-concurrency WHERE clause
		/// (UpdateCheck.Never). The != test compares XElement references, so assigning a new
		/// element with the same content still counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransformFile", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement TransformFile
		{
			get
			{
				return this._TransformFile;
			}
			set
			{
				if ((this._TransformFile != value))
				{
					this.SendPropertyChanging();
					this._TransformFile = value;
					this.SendPropertyChanged("TransformFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoredProcedure", DbType="NVarChar(128)")]
		public string StoredProcedure
		{
			get
			{
				return this._StoredProcedure;
			}
			set
			{
				if ((this._StoredProcedure != value))
				{
					this.SendPropertyChanging();
					this._StoredProcedure = value;
					this.SendPropertyChanged("StoredProcedure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFileName", DbType="NVarChar(255)")]
		public string DefaultFileName
		{
			get
			{
				return this._DefaultFileName;
			}
			set
			{
				if ((this._DefaultFileName != value))
				{
					this.SendPropertyChanging();
					this._DefaultFileName = value;
					this.SendPropertyChanged("DefaultFileName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived entity can override how changes are announced. With no subscriber,
		/// nothing is raised.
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProviderSetting")]
	public class DBStorageProviderSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _SettingName;
		
		private string _SettingValue;
		
		private string _SettingType;
		
		private bool _IsRequired;

		private int _RecId;
		
		public DBStorageProviderSetting()
		{
		}
		
		/// <summary>
		/// In the mapping, StorageProviderId and SettingName together form the primary key that
		/// LINQ to SQL uses to identify and update a row.
		/// </summary>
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
		/// This identity column is not part of the key. AutoSync.Always makes LINQ to SQL read it
		/// back after every insert and update, so callers do not set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ImportExportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance shares one attribute mapping source, and the mapping
		/// read from these classes is built once rather than per instance.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
	
		/// <summary>
		/// Reads the configuration entry named ConnectionString. The other constructors take a
		/// connection or connection string from the caller instead.
		/// </summary>
		public ImportExportDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public ImportExportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ImportExportDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ImportExportDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ImportExportDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each property returns the context's table for its entity type. Queries on it reach the
		/// database only when they are enumerated.
		/// </summary>
		public System.Data.Linq.Table<ExportSpecification> ExportSpecifications
		{
			get
			{
				return this.GetTable<ExportSpecification>();
			}
		}

		public System.Data.Linq.Table<DBStorageProviderSetting> DBStorageProviderSettings
		{
			get
			{
				return this.GetTable<DBStorageProviderSetting>();
			}
		}

		public System.Data.Linq.Table<DBStorageProvider> DBStorageProviders
		{
			get
			{
				return this.GetTable<DBStorageProvider>();
			}
		}
		
		public System.Data.Linq.Table<ImportSpecification> ImportSpecifications
		{
			get
			{
				return this.GetTable<ImportSpecification>();
			}
		}
	}
}
