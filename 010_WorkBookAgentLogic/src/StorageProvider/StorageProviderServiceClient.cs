using System.Diagnostics;
using System.ServiceModel;
using WorkBook.StorageProvider.Base;

namespace WorkBook.Agent.Logic.StorageProvider
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StorageProviderServiceClient : System.ServiceModel.ClientBase<IStorageProviderService>, IStorageProviderService
    {
        public StorageProviderServiceClient() {}

        public StorageProviderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {}

        public StorageProviderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {}

        public StorageProviderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {}

        public StorageProviderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {}
        

        public void SaveFile(int providerId, string fileName, int index, byte[] buffer, int length, string contentType, bool overwrite) {
            base.Channel.SaveFile(providerId, fileName, index, buffer, length, contentType, overwrite);
        }
        
        public Directory[] GetDirectoriesForTaskId(int taskId, bool forceCreate, bool noFiles, bool recursive, bool icludeFakeDirs, bool includeConversations) {
            return base.Channel.GetDirectoriesForTaskId(taskId, forceCreate, noFiles, recursive, icludeFakeDirs, includeConversations);
        }
        
        public Directory[] GetDirectoriesForJobId(int jobId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations) {
            return base.Channel.GetDirectoriesForJobId(jobId, forceCreate, noFiles, recursive, includeFakeDirs, includeConversations);
        }
        
        public Directory[] GetDirectoriesForRessourceId(int ressourceId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations) {
            return base.Channel.GetDirectoriesForRessourceId(ressourceId, forceCreate, noFiles, recursive, includeFakeDirs, includeConversations);
        }
        
        public Directory[] GetDirectoriesForPipelineId(int pipelineId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs) {
            return base.Channel.GetDirectoriesForPipelineId(pipelineId, forceCreate, noFiles, recursive, includeFakeDirs);
        }
        
        public Directory GetDirectorie(int providerId, string fullPath, bool recursive) {
            return base.Channel.GetDirectorie(providerId, fullPath, recursive);
        }
        
        public void MoveDirectory(int providerId, string fullPath, string newFullPath) {
            base.Channel.MoveDirectory(providerId, fullPath, newFullPath);
        }

        public void DeleteDirectory(int providerId, string fullPath) {
            base.Channel.DeleteDirectory(providerId, fullPath);
        }
        
        public void DeleteEmptySubDirectories(int providerId, string fullPath) {
            base.Channel.DeleteEmptySubDirectories(providerId, fullPath);
        }
        
        public void NewDirectory(int providerId, string fullPath) {
            base.Channel.NewDirectory(providerId, fullPath);
        }
        
        public FileInfo GetFileInfo(int providerId, string fullPath) {
            return base.Channel.GetFileInfo(providerId, fullPath);
        }

        public void RenameFile(int providerId, string fullPath, string newFullPath) {
            base.Channel.RenameFile(providerId, fullPath, newFullPath);
        }

        public void CopyFile(int providerId, string fullPath, string newFullPath) {
            base.Channel.CopyFile(providerId, fullPath, newFullPath);
        }
        
        public void DeleteFile(int providerId, string fullPath) {
            base.Channel.DeleteFile(providerId, fullPath);
        }

        public void DeleteFilePermantly(int providerId, string fullPath) {
            base.Channel.DeleteFilePermantly(providerId, fullPath);
        }
        
        public string GetDownloadToken(int providerId, string fullPath, string thirdTokenValue) {
            return base.Channel.GetDownloadToken(providerId, fullPath, thirdTokenValue);
        }
        
        public string GetMultiFileDownloadToken(int[] storageProviderIds, string[] filePaths, string[] fileNames) {
            return base.Channel.GetMultiFileDownloadToken(storageProviderIds, filePaths, fileNames);
        }
    }
}
