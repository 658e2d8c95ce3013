namespace WorkBook.Agent.Logic.StorageProvider {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="StorageProvider.IStorageProviderService")]
    public interface IStorageProviderService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/SaveFile", ReplyAction="http://tempuri.org/IStorageProviderService/SaveFileResponse")]
        void SaveFile(int providerId, string fileName, int index, byte[] buffer, int length, string contentType, bool overwrite);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskIdResponse")]
        WorkBook.StorageProvider.Base.Directory[] GetDirectoriesForTaskId(int taskId, bool forceCreate, bool noFiles, bool recursive, bool icludeFakeDirs, bool includeConversations);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobIdResponse")]
        WorkBook.StorageProvider.Base.Directory[] GetDirectoriesForJobId(int jobId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceIdResponse")]
        WorkBook.StorageProvider.Base.Directory[] GetDirectoriesForRessourceId(int ressourceId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineIdResponse")]
        WorkBook.StorageProvider.Base.Directory[] GetDirectoriesForPipelineId(int pipelineId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectorie", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectorieResponse")]
        WorkBook.StorageProvider.Base.Directory GetDirectorie(int providerId, string fullPath, bool recursive);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/MoveDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/MoveDirectoryResponse")]
        void MoveDirectory(int providerId, string fullPath, string newFullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteDirectoryResponse")]
        void DeleteDirectory(int providerId, string fullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectories", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectoriesResponse")]
        void DeleteEmptySubDirectories(int providerId, string fullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/NewDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/NewDirectoryResponse")]
        void NewDirectory(int providerId, string fullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetFileInfo", ReplyAction="http://tempuri.org/IStorageProviderService/GetFileInfoResponse")]
        WorkBook.StorageProvider.Base.FileInfo GetFileInfo(int providerId, string fullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/RenameFile", ReplyAction="http://tempuri.org/IStorageProviderService/RenameFileResponse")]
        void RenameFile(int providerId, string fullPath, string newFullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/CopyFile", ReplyAction="http://tempuri.org/IStorageProviderService/CopyFileResponse")]
        void CopyFile(int providerId, string fullPath, string newFullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteFile", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteFileResponse")]
        void DeleteFile(int providerId, string fullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteFilePermantly", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteFilePermantlyResponse")]
        void DeleteFilePermantly(int providerId, string fullPath);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDownloadToken", ReplyAction="http://tempuri.org/IStorageProviderService/GetDownloadTokenResponse")]
        string GetDownloadToken(int providerId, string fullPath, string thirdTokenValue);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadToken", ReplyAction="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadTokenResponse")]
        string GetMultiFileDownloadToken(int[] storageProviderIds, string[] filePaths, string[] fileNames);
    }
}
