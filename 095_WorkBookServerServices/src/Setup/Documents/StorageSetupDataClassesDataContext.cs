/*
 * LINQ to SQL context for the wbmaster storage setup tables: resource folders, job folder setups,
 * storage providers, provider settings, the job folder archive list and its two provider views,
 * and job folders. Every constructor passes a connection and a mapping source to DataContext and
 * then calls the OnCreated hook. Each table property returns the context's table for one mapped
 * type, and queries on it run only when enumerated.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Configuration;

namespace WorkBook.Server.Services.Setup.Documents
{
	[Database(Name="wbmaster")]
	public partial class StorageSetupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// The attribute-based mapping source is static, so it is shared by every instance built
		/// through the first three constructors.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// If the config file has no entry named ConnectionString, the lookup returns null and
		/// reading ConnectionString throws NullReferenceException.
		/// </summary>
		public StorageSetupDataClassesDataContext() : 
				base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			// OnCreated is a partial method. With no implementation anywhere in the class, the
			// compiler drops this call.
			OnCreated();
		}
		
		public StorageSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public StorageSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Passing a mapping source here replaces the shared static one for this instance only.
		/// </summary>
		public StorageSetupDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public StorageSetupDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<RessourceFolder> RessourceFolders
		{
			get
			{
				return this.GetTable<RessourceFolder>();
			}
		}

		public System.Data.Linq.Table<JobFolderSetup> JobFolderSetups
		{
			get
			{
				return this.GetTable<JobFolderSetup>();
			}
		}
		public System.Data.Linq.Table<StorageProvider> StorageProviders
		{
			get
			{
				return this.GetTable<StorageProvider>();
			}
		}
		public System.Data.Linq.Table<StorageProviderSetting> StorageProviderSettings
		{
			get
			{
				return this.GetTable<StorageProviderSetting>();
			}
		}
		/// <summary>
		/// JobFolderArchivingDomainService queries this table after setting load options on the
		/// context.
		/// </summary>
		public System.Data.Linq.Table<JobFolderCurrentAndArchiveList> JobFolderCurrentAndArchiveLists
		{
			get
			{
				return this.GetTable<JobFolderCurrentAndArchiveList>();
			}
		}
		public System.Data.Linq.Table<JobFolderArchivingCurrentStorageProvider> JobFolderArchivingCurrentStorageProviders
		{
			get
			{
				return this.GetTable<JobFolderArchivingCurrentStorageProvider>();
			}
		}
		public System.Data.Linq.Table<JobFolderArchivingArchiveStorageProvider> JobFolderArchivingArchiveStorageProviders
		{
			get
			{
				return this.GetTable<JobFolderArchivingArchiveStorageProvider>();
			}
		}
		public System.Data.Linq.Table<JobFolder> JobFolders
		{
			get
			{
				return this.GetTable<JobFolder>();
			}
		}

		/// <summary>
		/// Declared without a body, so another part of the partial class may supply one to run
		/// after construction.
		/// </summary>
		partial void OnCreated();
	}
}
