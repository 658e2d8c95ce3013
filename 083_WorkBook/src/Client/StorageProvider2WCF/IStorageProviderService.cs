namespace WorkBook.Client.StorageProvider2WCF {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="StorageProvider2WCF.IStorageProviderService")]
    public interface IStorageProviderService {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/SaveFile", ReplyAction="http://tempuri.org/IStorageProviderService/SaveFileResponse")]
        System.IAsyncResult BeginSaveFile(WorkBook.Client.StorageProvider2WCF.SaveFileRequest request, System.AsyncCallback callback, object asyncState);

        WorkBook.Client.StorageProvider2WCF.SaveFileResponse EndSaveFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForTaskIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForTaskId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse EndGetDirectoriesForTaskId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForJobIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForJobId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse EndGetDirectoriesForJobId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForRessourceIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForRessourceId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse EndGetDirectoriesForRessourceId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineId", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectoriesForPipelineIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForPipelineId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse EndGetDirectoriesForPipelineId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetDirectorie", ReplyAction="http://tempuri.org/IStorageProviderService/GetDirectorieResponse")]
        System.IAsyncResult BeginGetDirectorie(WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse EndGetDirectorie(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/MoveDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/MoveDirectoryResponse")]
        System.IAsyncResult BeginMoveDirectory(WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse EndMoveDirectory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/DeleteDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteDirectoryResponse")]
        System.IAsyncResult BeginDeleteDirectory(WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse EndDeleteDirectory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectories", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteEmptySubDirectoriesResponse")]
        System.IAsyncResult BeginDeleteEmptySubDirectories(WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse EndDeleteEmptySubDirectories(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/NewDirectory", ReplyAction="http://tempuri.org/IStorageProviderService/NewDirectoryResponse")]
        System.IAsyncResult BeginNewDirectory(WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse EndNewDirectory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetFileInfo", ReplyAction="http://tempuri.org/IStorageProviderService/GetFileInfoResponse")]
        System.IAsyncResult BeginGetFileInfo(WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse EndGetFileInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/RenameFile", ReplyAction="http://tempuri.org/IStorageProviderService/RenameFileResponse")]
        System.IAsyncResult BeginRenameFile(WorkBook.Client.StorageProvider2WCF.RenameFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.RenameFileResponse EndRenameFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/CopyFile", ReplyAction="http://tempuri.org/IStorageProviderService/CopyFileResponse")]
        System.IAsyncResult BeginCopyFile(WorkBook.Client.StorageProvider2WCF.CopyFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.CopyFileResponse EndCopyFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/DeleteFile", ReplyAction="http://tempuri.org/IStorageProviderService/DeleteFileResponse")]
        System.IAsyncResult BeginDeleteFile(WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.DeleteFileResponse EndDeleteFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetDownloadToken", ReplyAction="http://tempuri.org/IStorageProviderService/GetDownloadTokenResponse")]
        System.IAsyncResult BeginGetDownloadToken(WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse EndGetDownloadToken(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadToken", ReplyAction="http://tempuri.org/IStorageProviderService/GetMultiFileDownloadTokenResponse")]
        System.IAsyncResult BeginGetMultiFileDownloadToken(WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse EndGetMultiFileDownloadToken(System.IAsyncResult result);
    }
}
