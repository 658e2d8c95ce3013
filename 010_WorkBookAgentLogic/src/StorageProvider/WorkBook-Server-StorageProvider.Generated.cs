using System;
using System.ServiceModel;

using WorkBook.StorageProvider.Base;

namespace WorkBook.Agent.Logic.StorageProvider
{
    [ServiceContractAttribute(ConfigurationName="IStorageProviderService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IStorageProviderService
    {

        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/SaveFile", ReplyAction="http://tempuri.org/IStorageProviderService/SaveFileResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/SaveFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/SaveFileExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void SaveFile(int providerId, string fileName, int index, byte[] buffer, int length, string contentType, bool overwrite);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskIdResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskIdExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        Directory[] GetDirectoriesForTaskId(int taskId, bool forceCreate, bool noFiles, bool recursive, bool icludeFakeDirs, bool includeConversations);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobIdResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobIdExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        Directory[] GetDirectoriesForJobId(int jobId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceIdResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceIdExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        Directory[] GetDirectoriesForRessourceId(int ressourceId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineIdResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineIdExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        Directory[] GetDirectoriesForPipelineId(int pipelineId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs);

        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDirectorie", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectorieResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetDirectorieDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetDirectorieExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        Directory GetDirectorie(int providerId, string fullPath, bool recursive);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/MoveDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/MoveDirectoryResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/MoveDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/MoveDirectoryExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void MoveDirectory(int providerId, string fullPath, string newFullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteDirectoryResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/DeleteDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/DeleteDirectoryExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void DeleteDirectory(int providerId, string fullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectories", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectoriesResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectoriesExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void DeleteEmptySubDirectories(int providerId, string fullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/NewDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/NewDirectoryResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/NewDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/NewDirectoryExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void NewDirectory(int providerId, string fullPath);

        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetFileInfo", ReplyAction="http://tempuri.org/IStorageProviderService/GetFileInfoResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetFileInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetFileInfoExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        FileInfo GetFileInfo(int providerId, string fullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/RenameFile", ReplyAction="http://tempuri.org/IStorageProviderService/RenameFileResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/RenameFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/RenameFileExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void RenameFile(int providerId, string fullPath, string newFullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/CopyFile", ReplyAction="http://tempuri.org/IStorageProviderService/CopyFileResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/CopyFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/CopyFileExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void CopyFile(int providerId, string fullPath, string newFullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteFile", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteFileResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/DeleteFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/DeleteFileExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void DeleteFile(int providerId, string fullPath);

        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/DeleteFilePermantly", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteFilePermantlyResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/DeleteFilePermantlyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/DeleteFilePermantlyExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        void DeleteFilePermantly(int providerId, string fullPath);
        
        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetDownloadToken", ReplyAction="http://tempuri.org/IStorageProviderService/GetDownloadTokenResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetDownloadTokenDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetDownloadTokenExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        string GetDownloadToken(int providerId, string fullPath, string thirdTokenValue);

        [OperationContractAttribute(Action="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadToken", ReplyAction="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadTokenResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadTokenDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [FaultContractAttribute(typeof(Exception), Action="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadTokenExceptionFault", Name="ExceptionFault", Namespace="DomainServices")]
        string GetMultiFileDownloadToken(int[] storageProviderIds, string[] filePaths, string[] fileNames);
    }
}
