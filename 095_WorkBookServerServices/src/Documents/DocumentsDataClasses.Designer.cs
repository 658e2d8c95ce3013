#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class DocumentsDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public DocumentsDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DocumentsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DocumentsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DocumentsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DocumentsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<JobFolderList> JobFolderLists
		{
			get
			{
				return this.GetTable<JobFolderList>();
			}
		}
		
		public System.Data.Linq.Table<FileType> FileTypes
		{
			get
			{
				return this.GetTable<FileType>();
			}
		}
		
		public System.Data.Linq.Table<ResourceFolderList> ResourceFolderLists
		{
			get
			{
				return this.GetTable<ResourceFolderList>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolderList")]
	public partial class JobFolderList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private int _JobFolderId;
		
		private bool _IsPrimary;
		
		private string _Title;
		
		private string _Path;
		
		private string _UNC;
		
		private string _JobSubFolderStructurePath;
		
		private bool _ShowInApp;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnJobFolderIdChanging(int value);
    partial void OnJobFolderIdChanged();
    partial void OnIsPrimaryChanging(bool value);
    partial void OnIsPrimaryChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnPathChanging(string value);
    partial void OnPathChanged();
    partial void OnUNCChanging(string value);
    partial void OnUNCChanged();
    partial void OnJobSubFolderStructurePathChanging(string value);
    partial void OnJobSubFolderStructurePathChanged();
    partial void OnShowInAppChanging(bool value);
    partial void OnShowInAppChanged();
    #endregion

		public JobFolderList()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				if ((this._JobFolderId != value))
				{
					this.OnJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._JobFolderId = value;
					this.SendPropertyChanged("JobFolderId");
					this.OnJobFolderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this.OnIsPrimaryChanging(value);
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
					this.OnIsPrimaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="VarChar(1000)")]
		public string Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				if ((this._Path != value))
				{
					this.OnPathChanging(value);
					this.SendPropertyChanging();
					this._Path = value;
					this.SendPropertyChanged("Path");
					this.OnPathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="VarChar(1000)")]
		public string UNC
		{
			get
			{
				return this._UNC;
			}
			set
			{
				if ((this._UNC != value))
				{
					this.OnUNCChanging(value);
					this.SendPropertyChanging();
					this._UNC = value;
					this.SendPropertyChanged("UNC");
					this.OnUNCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubFolderStructurePath", DbType="VarChar(500)")]
		public string JobSubFolderStructurePath
		{
			get
			{
				return this._JobSubFolderStructurePath;
			}
			set
			{
				if ((this._JobSubFolderStructurePath != value))
				{
					this.OnJobSubFolderStructurePathChanging(value);
					this.SendPropertyChanging();
					this._JobSubFolderStructurePath = value;
					this.SendPropertyChanged("JobSubFolderStructurePath");
					this.OnJobSubFolderStructurePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInApp", DbType="Bit NOT NULL")]
		public bool ShowInApp
		{
			get
			{
				return this._ShowInApp;
			}
			set
			{
				if ((this._ShowInApp != value))
				{
					this.OnShowInAppChanging(value);
					this.SendPropertyChanging();
					this._ShowInApp = value;
					this.SendPropertyChanged("ShowInApp");
					this.OnShowInAppChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResFldPath")]
	public partial class ResourceFolderList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _ResFld;
		
		private string _ResFldUNX;
		
		private string _ResFldUNC;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnResFldChanging(string value);
    partial void OnResFldChanged();
    partial void OnResFldUNXChanging(string value);
    partial void OnResFldUNXChanged();
    partial void OnResFldUNCChanging(string value);
    partial void OnResFldUNCChanged();
    #endregion

		public ResourceFolderList()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResFld", DbType="VarChar(456)")]
		public string ResFld
		{
			get
			{
				return this._ResFld;
			}
			set
			{
				if ((this._ResFld != value))
				{
					this.OnResFldChanging(value);
					this.SendPropertyChanging();
					this._ResFld = value;
					this.SendPropertyChanged("ResFld");
					this.OnResFldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResFldUNX", DbType="VarChar(506)")]
		public string ResFldUNX
		{
			get
			{
				return this._ResFldUNX;
			}
			set
			{
				if ((this._ResFldUNX != value))
				{
					this.OnResFldUNXChanging(value);
					this.SendPropertyChanging();
					this._ResFldUNX = value;
					this.SendPropertyChanged("ResFldUNX");
					this.OnResFldUNXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResFldUNC", DbType="VarChar(506)")]
		public string ResFldUNC
		{
			get
			{
				return this._ResFldUNC;
			}
			set
			{
				if ((this._ResFldUNC != value))
				{
					this.OnResFldUNCChanging(value);
					this.SendPropertyChanging();
					this._ResFldUNC = value;
					this.SendPropertyChanged("ResFldUNC");
					this.OnResFldUNCChanged();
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
