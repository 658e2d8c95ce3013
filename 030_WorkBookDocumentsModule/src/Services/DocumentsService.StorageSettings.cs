/*
 * Serves the administration endpoints for storage providers, their settings, resource folder
 * setups and job folder setups, each public one requiring role "2". Every method works through the
 * shared Db connection, and the storage provider delete and setting update also announce changes
 * with SendToChannel. Deletes check for references before removing rows. Resource folder changes
 * are mirrored onto Resource rows through UpdateResourceFolderId, so each resource type's
 * resources point at a matching folder setup or at none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions.Tests;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.StorageProvider;
using System.Threading.Tasks;
using WorkBook.Shared;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using StorageProviderInfo = WorkBook.Shared.ServiceModel.DTO.StorageProvider.StorageProviderInfo;
using ProviderSetting = WorkBook.Shared.ServiceModel.DTO.StorageProvider.ProviderSetting;

namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// Refuses to delete a provider that any resource or job folder setup still references,
        /// then removes its settings and the provider row together and broadcasts the deletion.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(StorageProviderDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException();
            }
        

            // An Id of 0 is rejected before any query runs.
            if (request.Id == 0)
            {
                throw new InvalidDataException();
            }

            var RsrcFolderStorageProcQ = Db.From<ResourceFolderSetup>();
            RsrcFolderStorageProcQ.Where(x => x.StorageProviderId == request.Id);


            var JFolderStorageProcQ = Db.From<JobFolderSetup>();
            JFolderStorageProcQ.Where(x => x.StorageProviderId == request.Id);


            var Exists = await Db.ExistsAsync(RsrcFolderStorageProcQ);

            // The job folder query runs only when no resource folder setup uses the provider.
            if (!Exists)
            {
                Exists = await Db.ExistsAsync(JFolderStorageProcQ);
            }

            if (Exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_REMOVE_IN_USE), MessageEnum.CANNOT_REMOVE_IN_USE);
            }

            // Settings rows carry the provider's id, so they are deleted before the provider row,
            // and the transaction makes both deletes succeed or fail together.
            await CreateTransactionAsync(async () =>
            {
                var q = Db.From<StorageProviderSetting>();
                q.Where(x => x.StorageProviderId == request.Id);
                await Db.DeleteAsync<StorageProviderSetting>(q);

                var q2 = Db.From<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider>();
                q2.Where(x => x.Id == request.Id);
                await Db.DeleteAsync<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider>(q2);
            });

            // The notification is sent only after the transaction has completed.
            SendToChannel("StorageProviderUpdated", new { StorageProviderId = request.Id, Action = "Delete" });

            return true;
        }

        /// <summary>
        /// Returns only the visible settings of one provider, or an empty list if it has none.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<StorageProviderSetting>> Get(StorageProviderSettingsRequest request)
        {
            var q = Db.From<StorageProviderSetting>();
            q.Where(x => x.StorageProviderId == request.StorageProviderId && x.IsHidden == false);

            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<StorageProviderSetting> Post(StorageProviderSettingPostRequest request)
        {
            // A null, empty or whitespace-only value is stored as null, while any other value is
            // kept untrimmed, so "  " becomes null and " true " is kept as " true ".
            var updateDate = DateTime.UtcNow;
            string? newValue = null;
            // When Value is null the ?. chain yields null and ?? turns it into false, so newValue
            // stays null.
            if (!request.Value?.Trim().IsNullOrEmpty() ?? false)
            {
                newValue = request.Value;
            }

            if (newValue != null)
            {
                var q2 = Db.From<StorageProviderSetting>();
                q2.Where(x => x.Id == request.Id);
                q2.Select(x => x.SettingType);
                
                // Only settings whose SettingType is "Boolean" are checked, and the comparison is
                // case-insensitive but untrimmed: "TRUE" passes while " true" throws.
                if (await Db.ScalarAsync<string>(q2) == "Boolean" && ((newValue.ToLower() != "false") && (newValue.ToLower() != "true")))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.VALUE_MUST_BE_BOOLEAN), MessageEnum.VALUE_MUST_BE_BOOLEAN);
                }

            }
            // Only SettingValue and UpdateDate are written, so a blank input clears the stored
            // value.
            await Db.UpdateOnlyFieldsAsync(
                new StorageProviderSetting
                {
                    SettingValue = newValue,
                    UpdateDate = updateDate
                },
                p => new { p.SettingValue, p.UpdateDate },
                p => p.Id == request.Id
            );

            // The row is re-read to return its stored state and to get the StorageProviderId for
            // the notification.
            var data = await Db.SingleByIdAsync<StorageProviderSetting>(request.Id);

            SendToChannel("StorageProviderSettingsUpdated", new { StorageProviderId = data.StorageProviderId, Action = "Update" });

            return data;
        }

        [RequiredRole("2")]
        public async Task<List<StorageProviderInfo>> Get(StorageProvidersInfoRequest request)
        {
            // Lists the provider types StorageManager knows, drops those storageProviderManager
            // reports as disabled, and copies each into a DTO with its setting definitions.
            return WorkBook.StorageProvider.StorageManager.GetStorageProviderInfos().Where(s => !storageProviderManager.IsDisabled(s.ClassName)).Select(s => new StorageProviderInfo
            {
                Name = s.Name,
                ClassName = s.ClassName,
                ProviderSettings = s.ProviderSettings.Select(ps => new ProviderSetting
                {
                    Name = ps.Name,
                    IsRequired = ps.IsRequired,
                    DefaultValue = ps.DefaultValue,
                    Hidden = ps.Hidden,
                    Type = ps.Type,
                }).ToList()
            }).ToList();
        }

        [RequiredRole("2")]
        public async Task<StorageProviderTestResult[]> Get(StorageProviderTestRequest request)
        {
            WorkBook.StorageProvider.Abstractions.BaseStorageProvider provider;

            try
            {
                // A configuration error is rethrown as a user message with the innermost
                // exception's text appended on a new line.
                provider = await StorageProviderManager.Instance.GetStorageProviderById(request.Id);
            }
            catch (StorageProviderConfigurationException ex)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.STORAGE_PROVIDER_NOT_CONFIGURED) + Environment.NewLine + ex.GetBaseException()?.Message);
            }

            // The test must start from a directory that does not yet exist, so an existing one
            // stops the run before any test case executes.
            if (await provider.DirectoryExistAsync(request.TestDirectory))
            {
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.DIRECTORY_ALREADY_EXISTS), request.TestDirectory), MessageEnum.DIRECTORY_ALREADY_EXISTS);
            }

            var results = await new WorkBook.StorageProvider.StorageProviderTestManager<WorkBook.StorageProvider.Abstractions.BaseStorageProvider>(provider, request.TestDirectory, request.TestCases).Run();

            return results;
        }

        [RequiredRole("2")]
        public async Task<List<ResourceFolderSetup>> Get(ResourceFoldersRequest request)
        {
            // Returns every resource folder setup unfiltered.
            var query = Db.From<ResourceFolderSetup>();

            var result = await Db.SelectAsync(query);

            return result;
        }

        [RequiredRole("2")]
        public async Task<ResourceFolderSetup> Patch(ResourceFolderPatchRequest request)
        {
            // The patch records both the original and the current values, which the checks below
            // compare before anything is written.
            var patch = await this.PatchObject<ResourceFolderSetup>(_userSessionProvider, request.Patch);

            if (patch.Changed(x => x.ResourceTypeId))
            {
                // A new ResourceTypeId must be one of the values of the ResourceType enum.
                var resTypes = await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.ResourceType }, "GET");

                if (!resTypes.Select(x => x.Value).Contains(patch.Current.ResourceTypeId))
                {
                    throw MessageException(MessageEnum.RESOURCETYPE_ID_INVALID);
                }


                // Stored types are read before the patch is saved, so if every enum value already
                // has a setup the change is refused; with types {1,2} and setups using {1,2}, the
                // count is 0 and it throws.
                var q = Db.From<ResourceFolderSetup>().Select(x => x.ResourceTypeId);
                var usedResTypes =  await Db.SelectAsync<int>(q);

                if (resTypes.Where(rt => !usedResTypes.Contains(rt.Value)).Select(rt => rt.Value).Count() == 0)
                {
                    throw MessageException(MessageEnum.RESOURCE_FOLDER_ALREADY_EXISTS);
                }

                // Resources of the old type lose their folder setup first, then resources of the
                // new type are pointed at this setup.
                var oldRusourceId = patch.Original.ResourceTypeId;
                var newResId = (int?)null;

                await UpdateResourceFolderId(oldRusourceId,  newResId);
                await UpdateResourceFolderId(patch.Current.ResourceTypeId, patch.Current.Id );
            }

            if (patch.Changed(x => x.StorageProviderId))
            {
                // Provider validation runs only when the provider id changes, while
                // ValidateUseOfFolder runs on every patch before Execute saves it.
                var spId = (int)patch.Current.StorageProviderId;
                await validateActiveStorageProvider(spId);
            }

            await ValidateUseOfFolder(patch);
            return await patch.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ResourceFolderDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException();
            }
            // The row is loaded before deletion because its ResourceTypeId is needed afterwards.
            var rF = await this.Db.SingleByIdAsync<ResourceFolderSetup>(request.Id);
            if (rF == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_FOLDER_NOT_FOUND), MessageEnum.RESOURCE_FOLDER_NOT_FOUND);
            }

            await Db.DeleteByIdAsync<ResourceFolderSetup>(request.Id);

            // If another setup still exists for the same type, its resources are repointed to it;
            // for example, with two setups for type 3, deleting one moves type-3 resources to the
            // remaining one, otherwise their FolderSetupId is cleared.
            var resTypesInUse = await Db.SelectAsync<int>(Db.From<ResourceFolderSetup>().Select(x => x.ResourceTypeId));
            if (resTypesInUse.Contains(rF.ResourceTypeId))
            {
                var newRsrcFolderSetupForType = await Db.SingleAsync<ResourceFolderSetup>(x => x.ResourceTypeId == rF.ResourceTypeId);

                await UpdateResourceFolderId(rF.ResourceTypeId,  newRsrcFolderSetupForType.Id);
            } else
            {
                await UpdateResourceFolderId(rF.ResourceTypeId, null);
            }

            return true;
        }

        /// <summary>
        /// Sets FolderSetupId on every Resource whose TypeId matches, and passing null clears the
        /// link.
        /// </summary>
        private async Task UpdateResourceFolderId(int ResourseTypeId, int? FolderSetupId = null)
        {
            await Db.UpdateOnlyFieldsAsync(new Resource() { FolderSetupId = FolderSetupId }, x => x.FolderSetupId, x => x.TypeId == ResourseTypeId);
        }
        #region " Job Folders "

        /// <summary>
        /// Inserts a blank, inactive, optional job folder setup stamped with the current user and
        /// UTC time, then reads it back by its new identity so the caller gets the stored row.
        /// </summary>
        [RequiredRole("2")]
        public async Task<JobFolderSetup> Put(JobFoldersPutRequest request)
        {
            var Id = (int) await Db.InsertAsync(new JobFolderSetup()
            {
                Name = "",
                FolderType = 1,
                Active = false,
                Optional = true,
                FolderRootPath = "",
                FolderRootUnc = "",
                ClientSubfolder = "",
                UseProjectFolder = false,
                UseCustomerFolder = false,
                JobSubFolderStructurePath = "",
                ShowInApp = false,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow
            }, selectIdentity: true);

            return await Db.SingleByIdAsync<JobFolderSetup>(Id);
        }

        /// <summary>
        /// An Id of 0, a missing setup, or a setup still used by any JobFolder each throw before
        /// the delete runs.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(JobFoldersDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException();
            }

            if (request.Id == 0)
            {
                throw new ArgumentException();
            }

            if (!await Db.ExistsAsync<JobFolderSetup>(x => x.Id == request.Id))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOBFOLDER_NOTFOUND), MessageEnum.JOBFOLDER_NOTFOUND);
            }

            if (await Db.ExistsAsync<JobFolder>(x => x.JobFolderId == request.Id))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_REMOVE_JOBFOLDER), MessageEnum.CANNOT_REMOVE_JOBFOLDER);
            }

            await Db.DeleteByIdAsync<JobFolderSetup>(request.Id);

            return true;
        }
        #endregion
    }
}
