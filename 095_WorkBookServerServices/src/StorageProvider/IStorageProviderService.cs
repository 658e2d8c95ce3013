using System.ServiceModel;
using WorkBook.StorageProvider.Base;

namespace WorkBook.Server.Services.StorageProvider
{
    /// <summary>
    /// The service contract of StorageProviderService (the storage provider WCF service of the application server),
    /// written from the operations it implements; the agents' and the client's generated proxies name the same
    /// operations (IStorageProviderService in 010 and 083).
    /// </summary>
    [ServiceContract]
    public interface IStorageProviderService
    {
        [OperationContract]
        Directory[] GetDirectoriesForJobId(int jobId, bool forceCreate, bool noFiles, bool includeFakeDirs);

        [OperationContract]
        Directory[] GetDirectoriesForRessourceId(int ressourceId, bool forceCreate, bool noFiles, bool includeFakeDirs);

        [OperationContract]
        Directory[] GetDirectoriesForPipelineId(int pipelineId, bool forceCreate, bool noFiles, bool includeFakeDirs);

        [OperationContract]
        Directory GetDirectorie(int providerId, string fullPath);

        [OperationContract]
        void MoveDirectory(int providerId, string fullPath, string newFullPath);

        [OperationContract]
        void DeleteDirectory(int providerId, string fullPath);

        [OperationContract]
        void NewDirectory(int providerId, string fullPath);

        [OperationContract]
        FileInfo GetFileInfo(int providerId, string fullPath);

        [OperationContract]
        void RenameFile(int providerId, string fullPath, string newFullPath);

        [OperationContract]
        void CopyFile(int providerId, string fullPath, string newFullPath);

        [OperationContract]
        void DeleteFile(int providerId, string fullPath);

        [OperationContract]
        void SaveFile(int providerId, string fileName, int index, byte[] buffer, int length, string contentType, bool overwrite);

        [OperationContract]
        string GetDownloadToken(int providerId, string fullPath);
    }
}
