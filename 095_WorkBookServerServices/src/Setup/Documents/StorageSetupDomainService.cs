/*
 * Exposes the document storage setup tables to authenticated clients in the Employee role:
 * resource folders, job folder setups, storage providers and their settings, plus company and
 * department lookups. Query methods return IQueryable over the shared DataContext. The Insert,
 * Update and Delete methods only queue work on that context through InsertOnSubmit, Attach and
 * DeleteOnSubmit, so nothing reaches the database until the context submits. Updates attach the
 * incoming entity together with its original from the change set, so LINQ to SQL can compare the
 * two and write only the changed columns. Deletes first load the stored row by its key.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Linq;
    using System.Data.SqlClient;
    using WorkBook.StorageProvider;

    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class StorageSetupDomainService : WorkBookDomainService<StorageSetupDataClassesDataContext>
    {

        #region RessourceFolder
        public IQueryable<RessourceFolder> GetRessourceFolders()
        {
            return this.DataContext.RessourceFolders;
        }

        public void UpdateRessourceFolder(RessourceFolder entity)
        {
            this.DataContext.RessourceFolders.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void InsertRessourceFolder(RessourceFolder entity)
        {
            this.DataContext.RessourceFolders.InsertOnSubmit(entity);
        }

        public void DeleteRessourceFolder(RessourceFolder entity)
        {
            // Single throws if no row, or more than one row, matches the key, so deleting a folder
            // that is already gone fails instead of doing nothing.
            this.DataContext.RessourceFolders.DeleteOnSubmit(this.DataContext.RessourceFolders.Single(x => x.mFldID == entity.mFldID));
        }
        #endregion

        #region JobFolderSetup
        public IQueryable<JobFolderSetup> GetJobFolderSetups()
        {
            return this.DataContext.JobFolderSetups;
        }

        public void UpdateJobFolderSetup(JobFolderSetup entity)
        {
            JobFolderSetup originalEntity = this.ChangeSet.GetOriginal(entity);
            // The uniqueness check runs only when the archive folder actually changed; the row
            // being updated still holds its old value in the database, so it never matches itself.
            if (originalEntity.ArchiveFolderId != entity.ArchiveFolderId)
            {
                // Rows whose ArchiveFolderId is null never count as a clash, and a null new value
                // matches nothing, so clearing the archive folder always passes.
                if (this.DataContext.JobFolderSetups.Any(x => x.ArchiveFolderId != null && x.ArchiveFolderId == entity.ArchiveFolderId))
                {
                    throw new WorkBookMessageException("You can not have more then one Job folder with the same Archive folder");
                }
            }

            // The audit fields are stamped before Attach, so they differ from the original and are
            // written with the update; the date is the server's local time.
            entity.UpdateDate = DateTime.Now;
            entity.UpdateResId = this.CurrentUser.UserID;
            entity.UpdateType = 2;

            this.DataContext.JobFolderSetups.Attach(entity, originalEntity);
        }

        public void InsertJobFolderSetup(JobFolderSetup entity)
        {
            this.DataContext.JobFolderSetups.InsertOnSubmit(entity);
        }

        public void DeleteJobFolderSetup(JobFolderSetup entity)
        {
            this.DataContext.JobFolderSetups.DeleteOnSubmit(this.DataContext.JobFolderSetups.Single(x => x.JobFolderId == entity.JobFolderId));
        }
        #endregion

        #region StorageProvider
        /// <summary>
        /// Invoke makes this a plain call that returns the array, rather than a query that clients
        /// compose.
        /// </summary>
        [Invoke]
        public StorageProviderInfo[] GetStorageProviderInfos()
        {
            return StorageManager.GetStorageProviderInfos().ToArray();
        }

        public IQueryable<StorageProvider> GetStorageProviders(bool includeHiddenSettings)
        {
            System.Data.Linq.DataLoadOptions opts = new System.Data.Linq.DataLoadOptions();
            // Settings are loaded together with each provider; when hidden ones are excluded,
            // AssociateWith narrows that association to settings whose IsHidden is false.
            opts.LoadWith<StorageProvider>(x => x.StorageProviderSettings);
            if (!includeHiddenSettings)
                opts.AssociateWith<StorageProvider>(x => x.StorageProviderSettings.Where(s => !s.IsHidden));
            // LINQ to SQL refuses a new LoadOptions once the context has returned query results,
            // so this must run before any query on this context.
            this.DataContext.LoadOptions = opts;

            return this.DataContext.StorageProviders;
        }

        public void InsertStorageProvider(StorageProvider entity)
        {
            this.DataContext.StorageProviders.InsertOnSubmit(entity);
        }

        public void UpdateStorageProvider(StorageProvider entity)
        {
            this.DataContext.StorageProviders.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void DeleteStorageProvider(StorageProvider entity)
        {
            this.DataContext.StorageProviders.DeleteOnSubmit(this.DataContext.StorageProviders.Single(x => x.StorageProviderId == entity.StorageProviderId));
            // The provider's settings are queued for deletion in the same submit, so removing a
            // provider leaves no settings rows behind.
            this.DataContext.StorageProviderSettings.DeleteAllOnSubmit(this.DataContext.StorageProviderSettings.Where(x => x.StorageProviderId == entity.StorageProviderId));
        }

        public IQueryable<StorageProviderSetting> GetStorageProviderSettings(int storageProviderId)
        {
            return this.DataContext.StorageProviderSettings.Where(x => x.StorageProviderId == storageProviderId);
        }

        public void InsertStorageProviderSetting(StorageProviderSetting entity)
        {
            this.DataContext.StorageProviderSettings.InsertOnSubmit(entity);
        }

        public void UpdateStorageProviderSetting(StorageProviderSetting entity)
        {
            this.DataContext.StorageProviderSettings.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }
        #endregion



        /// <summary>
        /// The companies, by name.
        /// </summary>
        public IQueryable<Comp> GetComps()
        {
            return this.DataContext.GetTable<Comp>().OrderBy(x => x.CompName);
        }

        /// <summary>
        /// The departments, by name.
        /// </summary>
        public IQueryable<RessSelAfd> GetRessSelAfds()
        {
            return this.DataContext.GetTable<RessSelAfd>().OrderBy(x => x.AfdNavn);
        }
    }

}
