#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobFolderCurrentAndArchiveList.JobFolderCurrentAndArchiveListMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolderCurrentAndArchiveList")]
	public partial class JobFolderCurrentAndArchiveList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _JobStatusID;
		
		private int _CurrentJobFolderId;
		
		private int _CurrentStorageProviderId;
		
		private string _CurrentJobFolder;
		
		private System.Nullable<int> _ArchiveJobFolderId;
		
		private int _ArchiveStorageProviderId;
		
		private string _ArchiveJobFolder;
		
		private EntityRef<JobFolderArchivingCurrentStorageProvider> _JobFolderArchivingCurrentStorageProvider;
		
		private EntityRef<JobFolderArchivingArchiveStorageProvider> _JobFolderArchivingArchiveStorageProvider;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCustIdChanging(int value);
    partial void OnCustIdChanged();
    partial void OnCustNameChanging(string value);
    partial void OnCustNameChanged();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnJobNavnChanging(string value);
    partial void OnJobNavnChanged();
    partial void OnJobStatusIDChanging(int value);
    partial void OnJobStatusIDChanged();
    partial void OnCurrentJobFolderIdChanging(int value);
    partial void OnCurrentJobFolderIdChanged();
    partial void OnCurrentStorageProviderIdChanging(int value);
    partial void OnCurrentStorageProviderIdChanged();
    partial void OnCurrentJobFolderChanging(string value);
    partial void OnCurrentJobFolderChanged();
    partial void OnArchiveJobFolderIdChanging(System.Nullable<int> value);
    partial void OnArchiveJobFolderIdChanged();
    partial void OnArchiveStorageProviderIdChanging(int value);
    partial void OnArchiveStorageProviderIdChanged();
    partial void OnArchiveJobFolderChanging(string value);
    partial void OnArchiveJobFolderChanged();
    #endregion

		public JobFolderCurrentAndArchiveList()
		{
			this._JobFolderArchivingCurrentStorageProvider = default(EntityRef<JobFolderArchivingCurrentStorageProvider>);
			this._JobFolderArchivingArchiveStorageProvider = default(EntityRef<JobFolderArchivingArchiveStorageProvider>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentJobFolderId", DbType="Int NOT NULL")]
		public int CurrentJobFolderId
		{
			get
			{
				return this._CurrentJobFolderId;
			}
			set
			{
				if ((this._CurrentJobFolderId != value))
				{
					this.OnCurrentJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._CurrentJobFolderId = value;
					this.SendPropertyChanged("CurrentJobFolderId");
					this.OnCurrentJobFolderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentStorageProviderId", DbType="Int")]
		public int CurrentStorageProviderId
		{
			get
			{
				return this._CurrentStorageProviderId;
			}
			set
			{
				if ((this._CurrentStorageProviderId != value))
				{
					if (this._JobFolderArchivingCurrentStorageProvider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrentStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._CurrentStorageProviderId = value;
					this.SendPropertyChanged("CurrentStorageProviderId");
					this.OnCurrentStorageProviderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentJobFolder", DbType="nvarchar(1000)")]
		public string CurrentJobFolder
		{
			get
			{
				return this._CurrentJobFolder;
			}
			set
			{
				if ((this._CurrentJobFolder != value))
				{
					this.OnCurrentJobFolderChanging(value);
					this.SendPropertyChanging();
					this._CurrentJobFolder = value;
					this.SendPropertyChanged("CurrentJobFolder");
					this.OnCurrentJobFolderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiveJobFolderId", DbType="Int")]
		public System.Nullable<int> ArchiveJobFolderId
		{
			get
			{
				return this._ArchiveJobFolderId;
			}
			set
			{
				if ((this._ArchiveJobFolderId != value))
				{
					this.OnArchiveJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._ArchiveJobFolderId = value;
					this.SendPropertyChanged("ArchiveJobFolderId");
					this.OnArchiveJobFolderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiveStorageProviderId", DbType="Int")]
		public int ArchiveStorageProviderId
		{
			get
			{
				return this._ArchiveStorageProviderId;
			}
			set
			{
				if ((this._ArchiveStorageProviderId != value))
				{
					if (this._JobFolderArchivingArchiveStorageProvider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArchiveStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._ArchiveStorageProviderId = value;
					this.SendPropertyChanged("ArchiveStorageProviderId");
					this.OnArchiveStorageProviderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiveJobFolder", DbType="nvarchar(1000)")]
		public string ArchiveJobFolder
		{
			get
			{
				return this._ArchiveJobFolder;
			}
			set
			{
				if ((this._ArchiveJobFolder != value))
				{
					this.OnArchiveJobFolderChanging(value);
					this.SendPropertyChanging();
					this._ArchiveJobFolder = value;
					this.SendPropertyChanged("ArchiveJobFolder");
					this.OnArchiveJobFolderChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFolderArchivingCurrentStorageProvider_JobFolderCurrentAndArchiveList", Storage="_JobFolderArchivingCurrentStorageProvider", ThisKey="CurrentStorageProviderId", OtherKey="StorageProviderId", IsForeignKey=true)]
		public JobFolderArchivingCurrentStorageProvider JobFolderArchivingCurrentStorageProvider
		{
			get
			{
				return this._JobFolderArchivingCurrentStorageProvider.Entity;
			}
			set
			{
				JobFolderArchivingCurrentStorageProvider previousValue = this._JobFolderArchivingCurrentStorageProvider.Entity;
				if (((previousValue != value) 
							|| (this._JobFolderArchivingCurrentStorageProvider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobFolderArchivingCurrentStorageProvider.Entity = null;
						previousValue.JobFolderCurrentAndArchiveLists.Remove(this);
					}
					this._JobFolderArchivingCurrentStorageProvider.Entity = value;
					if ((value != null))
					{
						value.JobFolderCurrentAndArchiveLists.Add(this);
						this._CurrentStorageProviderId = value.StorageProviderId;
					}
					else
					{
						this._CurrentStorageProviderId = default(int);
					}
					this.SendPropertyChanged("JobFolderArchivingCurrentStorageProvider");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFolderArchivingArchiveStorageProvider_JobFolderCurrentAndArchiveList", Storage="_JobFolderArchivingArchiveStorageProvider", ThisKey="ArchiveStorageProviderId", OtherKey="StorageProviderId", IsForeignKey=true)]
		public JobFolderArchivingArchiveStorageProvider JobFolderArchivingArchiveStorageProvider
		{
			get
			{
				return this._JobFolderArchivingArchiveStorageProvider.Entity;
			}
			set
			{
				JobFolderArchivingArchiveStorageProvider previousValue = this._JobFolderArchivingArchiveStorageProvider.Entity;
				if (((previousValue != value) 
							|| (this._JobFolderArchivingArchiveStorageProvider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobFolderArchivingArchiveStorageProvider.Entity = null;
						previousValue.JobFolderCurrentAndArchiveLists.Remove(this);
					}
					this._JobFolderArchivingArchiveStorageProvider.Entity = value;
					if ((value != null))
					{
						value.JobFolderCurrentAndArchiveLists.Add(this);
						this._ArchiveStorageProviderId = value.StorageProviderId;
					}
					else
					{
						this._ArchiveStorageProviderId = default(int);
					}
					this.SendPropertyChanged("JobFolderArchivingArchiveStorageProvider");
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
		
        #region Non Generated Partial Class Members

        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
                this.SendPropertyChanged("Selected");
            }
        }

        /// <summary>
        /// Metadata class to allow referencing Navigation Properties (normally
        /// only the primary key fields are available).
        /// </summary>
        internal sealed class JobFolderCurrentAndArchiveListMetaData
        {

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public object JobFolderArchivingArchiveStorageProvider { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public object JobFolderArchivingCurrentStorageProvider { get; set; }

        }
        
        #endregion
        private bool selected;
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProvider")]
	public partial class JobFolderArchivingCurrentStorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _ClassName;
		
		private bool _IsActive;
		
		private string _Name;
		
		private EntitySet<JobFolderCurrentAndArchiveList> _JobFolderCurrentAndArchiveLists;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnStorageProviderIdChanging(int value);
    partial void OnStorageProviderIdChanged();
    partial void OnClassNameChanging(string value);
    partial void OnClassNameChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    #endregion

		public JobFolderArchivingCurrentStorageProvider()
		{
			this._JobFolderCurrentAndArchiveLists = new EntitySet<JobFolderCurrentAndArchiveList>(new Action<JobFolderCurrentAndArchiveList>(this.attach_JobFolderCurrentAndArchiveLists), new Action<JobFolderCurrentAndArchiveList>(this.detach_JobFolderCurrentAndArchiveLists));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
					this.OnStorageProviderIdChanged();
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
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFolderArchivingCurrentStorageProvider_JobFolderCurrentAndArchiveList", Storage="_JobFolderCurrentAndArchiveLists", ThisKey="StorageProviderId", OtherKey="CurrentStorageProviderId")]
		public EntitySet<JobFolderCurrentAndArchiveList> JobFolderCurrentAndArchiveLists
		{
			get
			{
				return this._JobFolderCurrentAndArchiveLists;
			}
			set
			{
				this._JobFolderCurrentAndArchiveLists.Assign(value);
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
		
		private void attach_JobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
		{
			this.SendPropertyChanging();
			entity.JobFolderArchivingCurrentStorageProvider = this;
		}
		
		private void detach_JobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
		{
			this.SendPropertyChanging();
			entity.JobFolderArchivingCurrentStorageProvider = null;
		}

        public override String ToString()
        {
            return Name ?? ClassName.Split('.').Last();
        }
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProvider")]
	public partial class JobFolderArchivingArchiveStorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _ClassName;
		
		private bool _IsActive;
		
		private string _Name;

		private EntitySet<JobFolderCurrentAndArchiveList> _JobFolderCurrentAndArchiveLists;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnStorageProviderIdChanging(int value);
    partial void OnStorageProviderIdChanged();
    partial void OnClassNameChanging(string value);
    partial void OnClassNameChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    #endregion

		public JobFolderArchivingArchiveStorageProvider()
		{
			this._JobFolderCurrentAndArchiveLists = new EntitySet<JobFolderCurrentAndArchiveList>(new Action<JobFolderCurrentAndArchiveList>(this.attach_JobFolderCurrentAndArchiveLists), new Action<JobFolderCurrentAndArchiveList>(this.detach_JobFolderCurrentAndArchiveLists));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
					this.OnStorageProviderIdChanged();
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
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFolderArchivingArchiveStorageProvider_JobFolderCurrentAndArchiveList", Storage="_JobFolderCurrentAndArchiveLists", ThisKey="StorageProviderId", OtherKey="ArchiveStorageProviderId")]
		public EntitySet<JobFolderCurrentAndArchiveList> JobFolderCurrentAndArchiveLists
		{
			get
			{
				return this._JobFolderCurrentAndArchiveLists;
			}
			set
			{
				this._JobFolderCurrentAndArchiveLists.Assign(value);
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
		
		private void attach_JobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
		{
			this.SendPropertyChanging();
			entity.JobFolderArchivingArchiveStorageProvider = this;
		}
		
		private void detach_JobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
		{
			this.SendPropertyChanging();
			entity.JobFolderArchivingArchiveStorageProvider = null;
		}

        public override String ToString()
        {
            return Name ?? ClassName.Split('.').Last();
        }
    }
}
#pragma warning restore 1591
