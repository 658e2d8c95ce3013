namespace WorkBook.Client.StorageProvider2WCF {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDownloadTokenRequest", Namespace="http://www.lanteno.com/types/spf2/wcf/request/2012/10/")]
    public partial class GetDownloadTokenRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FileNameField;
        
        private int FileProviderIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FileProviderId {
            get {
                return this.FileProviderIdField;
            }
            set {
                if ((this.FileProviderIdField.Equals(value) != true)) {
                    this.FileProviderIdField = value;
                    this.RaisePropertyChanged("FileProviderId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDownloadTokenResponse", Namespace="http://www.lanteno.com/types/spf2/wcf/response/2012/10/")]
    public partial class GetDownloadTokenResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DownloadInfoField;
        
        private string DownloadTokenField;
        
        private string FileTypeField;
        
        private int ResultField;
        
        private long TotalSizeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public string DownloadInfo {
            get {
                return this.DownloadInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.DownloadInfoField, value) != true)) {
                    this.DownloadInfoField = value;
                    this.RaisePropertyChanged("DownloadInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string DownloadToken {
            get {
                return this.DownloadTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.DownloadTokenField, value) != true)) {
                    this.DownloadTokenField = value;
                    this.RaisePropertyChanged("DownloadToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FileTypeField, value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public long TotalSize {
            get {
                return this.TotalSizeField;
            }
            set {
                if ((this.TotalSizeField.Equals(value) != true)) {
                    this.TotalSizeField = value;
                    this.RaisePropertyChanged("TotalSize");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMultiFileDownloadTokenRequest", Namespace="http://www.lanteno.com/types/spf2/wcf/request/2012/10/")]
    public partial class GetMultiFileDownloadTokenRequest : WorkBook.SharedResources.WCF.BaseRequest {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest[] RequestField;
        
        public new System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest[] Request {
            get {
                return this.RequestField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestField, value) != true)) {
                    this.RequestField = value;
                    this.RaisePropertyChanged("Request");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMultiFileDownloadTokenResponse", Namespace="http://www.lanteno.com/types/spf2/wcf/response/2012/10/")]
    public partial class GetMultiFileDownloadTokenResponse : WorkBook.SharedResources.WCF.BaseResponse {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse[] ResponseField;
        
        public new System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse[] Response {
            get {
                return this.ResponseField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseField, value) != true)) {
                    this.ResponseField = value;
                    this.RaisePropertyChanged("Response");
                }
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.lanteno.com/services/spf2/2012/10/contracts", ConfigurationName="StorageProvider2WCF.IStorageProviderService")]
    public interface IStorageProviderService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/SaveFile", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/SaveFileResponse" +
            "")]
        System.IAsyncResult BeginSaveFile(WorkBook.Client.StorageProvider2WCF.SaveFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.SaveFileResponse EndSaveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectories" +
            "ForTaskId", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectoriesFor" +
            "TaskIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForTaskId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse EndGetDirectoriesForTaskId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectories" +
            "ForJobId", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectoriesFor" +
            "JobIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForJobId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse EndGetDirectoriesForJobId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectories" +
            "ForRessourceId", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectoriesFor" +
            "RessourceIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForRessourceId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse EndGetDirectoriesForRessourceId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectories" +
            "ForPipelineId", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectoriesFor" +
            "PipelineIdResponse")]
        System.IAsyncResult BeginGetDirectoriesForPipelineId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse EndGetDirectoriesForPipelineId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirector" +
            "ie", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDirectorieResp" +
            "onse")]
        System.IAsyncResult BeginGetDirectorie(WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse EndGetDirectorie(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/MoveDirecto" +
            "ry", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/MoveDirectoryRespo" +
            "nse")]
        System.IAsyncResult BeginMoveDirectory(WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse EndMoveDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/DeleteDirec" +
            "tory", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/DeleteDirectoryRes" +
            "ponse")]
        System.IAsyncResult BeginDeleteDirectory(WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse EndDeleteDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/DeleteEmpty" +
            "SubDirectories", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/DeleteEmptyS" +
            "ubDirectoriesResponse")]
        System.IAsyncResult BeginDeleteEmptySubDirectories(WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse EndDeleteEmptySubDirectories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/NewDirecto" +
            "ry", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/NewDirectoryRespo" +
            "nse")]
        System.IAsyncResult BeginNewDirectory(WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse EndNewDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetFileInfo", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetFileInfoRespon" +
            "se")]
        System.IAsyncResult BeginGetFileInfo(WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse EndGetFileInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/RenameFile", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/RenameFileResponse")]
        System.IAsyncResult BeginRenameFile(WorkBook.Client.StorageProvider2WCF.RenameFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.RenameFileResponse EndRenameFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/CopyFile", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/CopyFileRespons" +
            "e")]
        System.IAsyncResult BeginCopyFile(WorkBook.Client.StorageProvider2WCF.CopyFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.CopyFileResponse EndCopyFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/DeleteFile", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/DeleteFileResp" +
            "onse")]
        System.IAsyncResult BeginDeleteFile(WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.DeleteFileResponse EndDeleteFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDownloadTo" +
            "ken", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetDownloadToken" +
            "Response")]
        System.IAsyncResult BeginGetDownloadToken(WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse EndGetDownloadToken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetMultiFileDo" +
            "wnloadToken", ReplyAction="http://www.lanteno.com/services/spf2/2012/10/StorageProviderService/GetMultiFileDow" +
            "nloadTokenResponse")]
        System.IAsyncResult BeginGetMultiFileDownloadToken(WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request, System.AsyncCallback callback, object asyncState);
        
        WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse EndGetMultiFileDownloadToken(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StorageProviderServiceClient : System.ServiceModel.ClientBase<IStorageProviderService>, IStorageProviderService {
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginSaveFileDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndSaveFileDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetDirectoriesForTaskIdDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetDirectoriesForTaskIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDirectoriesForTaskIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetDirectoriesForJobIdDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetDirectoriesForJobIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDirectoriesForJobIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetDirectoriesForRessourceIdDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetDirectoriesForRessourceIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDirectoriesForRessourceIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetDirectoriesForPipelineIdDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetDirectoriesForPipelineIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDirectoriesForPipelineIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetDirectorieDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetDirectorieDelegate;
        
        private System.Threading.SendOrPostCallback onGetDirectorieCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginMoveDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndMoveDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onMoveDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginDeleteDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndDeleteDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginDeleteEmptySubDirectoriesDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndDeleteEmptySubDirectoriesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteEmptySubDirectoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginNewDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndNewDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onNewDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetFileInfoDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetFileInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetFileInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginRenameFileDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndRenameFileDelegate;
        
        private System.Threading.SendOrPostCallback onRenameFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginCopyFileDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndCopyFileDelegate;
        
        private System.Threading.SendOrPostCallback onCopyFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginDeleteFileDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndDeleteFileDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetDownloadTokenDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetDownloadTokenDelegate;
        
        private System.Threading.SendOrPostCallback onGetDownloadTokenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginGetMultiFileDownloadTokenDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndGetMultiFileDownloadTokenDelegate;
        
        private System.Threading.SendOrPostCallback onGetMultiFileDownloadTokenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public StorageProviderServiceClient() {
        }
        
        public StorageProviderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StorageProviderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StorageProviderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StorageProviderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieC" +
                            "ontainerBindingElement.");
                }
            }
        }

        public IStorageProviderService Channel {
            get {
                return base.Channel;
            }
        }
        
        public event System.EventHandler<SaveFileCompletedEventArgs> SaveFileCompleted;
        
        public event System.EventHandler<GetDirectoriesForTaskIdCompletedEventArgs> GetDirectoriesForTaskIdCompleted;
        
        public event System.EventHandler<GetDirectoriesForJobIdCompletedEventArgs> GetDirectoriesForJobIdCompleted;
        
        public event System.EventHandler<GetDirectoriesForRessourceIdCompletedEventArgs> GetDirectoriesForRessourceIdCompleted;
        
        public event System.EventHandler<GetDirectoriesForPipelineIdCompletedEventArgs> GetDirectoriesForPipelineIdCompleted;
        
        public event System.EventHandler<GetDirectorieCompletedEventArgs> GetDirectorieCompleted;
        
        public event System.EventHandler<MoveDirectoryCompletedEventArgs> MoveDirectoryCompleted;
        
        public event System.EventHandler<DeleteDirectoryCompletedEventArgs> DeleteDirectoryCompleted;
        
        public event System.EventHandler<DeleteEmptySubDirectoriesCompletedEventArgs> DeleteEmptySubDirectoriesCompleted;
        
        public event System.EventHandler<NewDirectoryCompletedEventArgs> NewDirectoryCompleted;
        
        public event System.EventHandler<GetFileInfoCompletedEventArgs> GetFileInfoCompleted;
        
        public event System.EventHandler<RenameFileCompletedEventArgs> RenameFileCompleted;
        
        public event System.EventHandler<CopyFileCompletedEventArgs> CopyFileCompleted;
        
        public event System.EventHandler<DeleteFileCompletedEventArgs> DeleteFileCompleted;
        
        public event System.EventHandler<GetDownloadTokenCompletedEventArgs> GetDownloadTokenCompleted;
        
        public event System.EventHandler<GetMultiFileDownloadTokenCompletedEventArgs> GetMultiFileDownloadTokenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginSaveFile(WorkBook.Client.StorageProvider2WCF.SaveFileRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSaveFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.SaveFileResponse IStorageProviderService.EndSaveFile(System.IAsyncResult result) {
            return this.Channel.EndSaveFile(result);
        }
        
        private System.IAsyncResult OnBeginSaveFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.SaveFileRequest request = ((WorkBook.Client.StorageProvider2WCF.SaveFileRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginSaveFile(request, callback, asyncState);
        }
        
        private object[] OnEndSaveFile(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.SaveFileResponse retVal = ((IStorageProviderService)(this)).EndSaveFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFileCompleted(object state) {
            if ((this.SaveFileCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFileCompleted(this, new SaveFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFileAsync(WorkBook.Client.StorageProvider2WCF.SaveFileRequest request) {
            this.SaveFileAsync(request, null);
        }
        
        public void SaveFileAsync(WorkBook.Client.StorageProvider2WCF.SaveFileRequest request, object userState) {
            if ((this.onBeginSaveFileDelegate == null)) {
                this.onBeginSaveFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginSaveFile);
            }
            if ((this.onEndSaveFileDelegate == null)) {
                this.onEndSaveFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndSaveFile);
            }
            if ((this.onSaveFileCompletedDelegate == null)) {
                this.onSaveFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFileCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFileDelegate, new object[] {
                        request}, this.onEndSaveFileDelegate, this.onSaveFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetDirectoriesForTaskId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetDirectoriesForTaskId(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse IStorageProviderService.EndGetDirectoriesForTaskId(System.IAsyncResult result) {
            return this.Channel.EndGetDirectoriesForTaskId(result);
        }
        
        private System.IAsyncResult OnBeginGetDirectoriesForTaskId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetDirectoriesForTaskId(request, callback, asyncState);
        }
        
        private object[] OnEndGetDirectoriesForTaskId(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse retVal = ((IStorageProviderService)(this)).EndGetDirectoriesForTaskId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDirectoriesForTaskIdCompleted(object state) {
            if ((this.GetDirectoriesForTaskIdCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDirectoriesForTaskIdCompleted(this, new GetDirectoriesForTaskIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDirectoriesForTaskIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request) {
            this.GetDirectoriesForTaskIdAsync(request, null);
        }
        
        public void GetDirectoriesForTaskIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request, object userState) {
            if ((this.onBeginGetDirectoriesForTaskIdDelegate == null)) {
                this.onBeginGetDirectoriesForTaskIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetDirectoriesForTaskId);
            }
            if ((this.onEndGetDirectoriesForTaskIdDelegate == null)) {
                this.onEndGetDirectoriesForTaskIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetDirectoriesForTaskId);
            }
            if ((this.onGetDirectoriesForTaskIdCompletedDelegate == null)) {
                this.onGetDirectoriesForTaskIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirectoriesForTaskIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetDirectoriesForTaskIdDelegate, new object[] {
                        request}, this.onEndGetDirectoriesForTaskIdDelegate, this.onGetDirectoriesForTaskIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetDirectoriesForJobId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetDirectoriesForJobId(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse IStorageProviderService.EndGetDirectoriesForJobId(System.IAsyncResult result) {
            return this.Channel.EndGetDirectoriesForJobId(result);
        }
        
        private System.IAsyncResult OnBeginGetDirectoriesForJobId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetDirectoriesForJobId(request, callback, asyncState);
        }
        
        private object[] OnEndGetDirectoriesForJobId(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse retVal = ((IStorageProviderService)(this)).EndGetDirectoriesForJobId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDirectoriesForJobIdCompleted(object state) {
            if ((this.GetDirectoriesForJobIdCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDirectoriesForJobIdCompleted(this, new GetDirectoriesForJobIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDirectoriesForJobIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request) {
            this.GetDirectoriesForJobIdAsync(request, null);
        }
        
        public void GetDirectoriesForJobIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request, object userState) {
            if ((this.onBeginGetDirectoriesForJobIdDelegate == null)) {
                this.onBeginGetDirectoriesForJobIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetDirectoriesForJobId);
            }
            if ((this.onEndGetDirectoriesForJobIdDelegate == null)) {
                this.onEndGetDirectoriesForJobIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetDirectoriesForJobId);
            }
            if ((this.onGetDirectoriesForJobIdCompletedDelegate == null)) {
                this.onGetDirectoriesForJobIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirectoriesForJobIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetDirectoriesForJobIdDelegate, new object[] {
                        request}, this.onEndGetDirectoriesForJobIdDelegate, this.onGetDirectoriesForJobIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetDirectoriesForRessourceId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetDirectoriesForRessourceId(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse IStorageProviderService.EndGetDirectoriesForRessourceId(System.IAsyncResult result) {
            return this.Channel.EndGetDirectoriesForRessourceId(result);
        }
        
        private System.IAsyncResult OnBeginGetDirectoriesForRessourceId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetDirectoriesForRessourceId(request, callback, asyncState);
        }
        
        private object[] OnEndGetDirectoriesForRessourceId(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse retVal = ((IStorageProviderService)(this)).EndGetDirectoriesForRessourceId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDirectoriesForRessourceIdCompleted(object state) {
            if ((this.GetDirectoriesForRessourceIdCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDirectoriesForRessourceIdCompleted(this, new GetDirectoriesForRessourceIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDirectoriesForRessourceIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request) {
            this.GetDirectoriesForRessourceIdAsync(request, null);
        }
        
        public void GetDirectoriesForRessourceIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request, object userState) {
            if ((this.onBeginGetDirectoriesForRessourceIdDelegate == null)) {
                this.onBeginGetDirectoriesForRessourceIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetDirectoriesForRessourceId);
            }
            if ((this.onEndGetDirectoriesForRessourceIdDelegate == null)) {
                this.onEndGetDirectoriesForRessourceIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetDirectoriesForRessourceId);
            }
            if ((this.onGetDirectoriesForRessourceIdCompletedDelegate == null)) {
                this.onGetDirectoriesForRessourceIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirectoriesForRessourceIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetDirectoriesForRessourceIdDelegate, new object[] {
                        request}, this.onEndGetDirectoriesForRessourceIdDelegate, this.onGetDirectoriesForRessourceIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetDirectoriesForPipelineId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetDirectoriesForPipelineId(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse IStorageProviderService.EndGetDirectoriesForPipelineId(System.IAsyncResult result) {
            return this.Channel.EndGetDirectoriesForPipelineId(result);
        }
        
        private System.IAsyncResult OnBeginGetDirectoriesForPipelineId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetDirectoriesForPipelineId(request, callback, asyncState);
        }
        
        private object[] OnEndGetDirectoriesForPipelineId(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse retVal = ((IStorageProviderService)(this)).EndGetDirectoriesForPipelineId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDirectoriesForPipelineIdCompleted(object state) {
            if ((this.GetDirectoriesForPipelineIdCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDirectoriesForPipelineIdCompleted(this, new GetDirectoriesForPipelineIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDirectoriesForPipelineIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request) {
            this.GetDirectoriesForPipelineIdAsync(request, null);
        }
        
        public void GetDirectoriesForPipelineIdAsync(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request, object userState) {
            if ((this.onBeginGetDirectoriesForPipelineIdDelegate == null)) {
                this.onBeginGetDirectoriesForPipelineIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetDirectoriesForPipelineId);
            }
            if ((this.onEndGetDirectoriesForPipelineIdDelegate == null)) {
                this.onEndGetDirectoriesForPipelineIdDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetDirectoriesForPipelineId);
            }
            if ((this.onGetDirectoriesForPipelineIdCompletedDelegate == null)) {
                this.onGetDirectoriesForPipelineIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirectoriesForPipelineIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetDirectoriesForPipelineIdDelegate, new object[] {
                        request}, this.onEndGetDirectoriesForPipelineIdDelegate, this.onGetDirectoriesForPipelineIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetDirectorie(WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetDirectorie(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse IStorageProviderService.EndGetDirectorie(System.IAsyncResult result) {
            return this.Channel.EndGetDirectorie(result);
        }
        
        private System.IAsyncResult OnBeginGetDirectorie(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request = ((WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetDirectorie(request, callback, asyncState);
        }
        
        private object[] OnEndGetDirectorie(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse retVal = ((IStorageProviderService)(this)).EndGetDirectorie(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDirectorieCompleted(object state) {
            if ((this.GetDirectorieCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDirectorieCompleted(this, new GetDirectorieCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDirectorieAsync(WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request) {
            this.GetDirectorieAsync(request, null);
        }
        
        public void GetDirectorieAsync(WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request, object userState) {
            if ((this.onBeginGetDirectorieDelegate == null)) {
                this.onBeginGetDirectorieDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetDirectorie);
            }
            if ((this.onEndGetDirectorieDelegate == null)) {
                this.onEndGetDirectorieDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetDirectorie);
            }
            if ((this.onGetDirectorieCompletedDelegate == null)) {
                this.onGetDirectorieCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirectorieCompleted);
            }
            base.InvokeAsync(this.onBeginGetDirectorieDelegate, new object[] {
                        request}, this.onEndGetDirectorieDelegate, this.onGetDirectorieCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginMoveDirectory(WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginMoveDirectory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse IStorageProviderService.EndMoveDirectory(System.IAsyncResult result) {
            return this.Channel.EndMoveDirectory(result);
        }
        
        private System.IAsyncResult OnBeginMoveDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request = ((WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginMoveDirectory(request, callback, asyncState);
        }
        
        private object[] OnEndMoveDirectory(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse retVal = ((IStorageProviderService)(this)).EndMoveDirectory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMoveDirectoryCompleted(object state) {
            if ((this.MoveDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.MoveDirectoryCompleted(this, new MoveDirectoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MoveDirectoryAsync(WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request) {
            this.MoveDirectoryAsync(request, null);
        }
        
        public void MoveDirectoryAsync(WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request, object userState) {
            if ((this.onBeginMoveDirectoryDelegate == null)) {
                this.onBeginMoveDirectoryDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginMoveDirectory);
            }
            if ((this.onEndMoveDirectoryDelegate == null)) {
                this.onEndMoveDirectoryDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndMoveDirectory);
            }
            if ((this.onMoveDirectoryCompletedDelegate == null)) {
                this.onMoveDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveDirectoryCompleted);
            }
            base.InvokeAsync(this.onBeginMoveDirectoryDelegate, new object[] {
                        request}, this.onEndMoveDirectoryDelegate, this.onMoveDirectoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginDeleteDirectory(WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginDeleteDirectory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse IStorageProviderService.EndDeleteDirectory(System.IAsyncResult result) {
            return this.Channel.EndDeleteDirectory(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request = ((WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginDeleteDirectory(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteDirectory(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse retVal = ((IStorageProviderService)(this)).EndDeleteDirectory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteDirectoryCompleted(object state) {
            if ((this.DeleteDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDirectoryCompleted(this, new DeleteDirectoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDirectoryAsync(WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request) {
            this.DeleteDirectoryAsync(request, null);
        }
        
        public void DeleteDirectoryAsync(WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request, object userState) {
            if ((this.onBeginDeleteDirectoryDelegate == null)) {
                this.onBeginDeleteDirectoryDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginDeleteDirectory);
            }
            if ((this.onEndDeleteDirectoryDelegate == null)) {
                this.onEndDeleteDirectoryDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndDeleteDirectory);
            }
            if ((this.onDeleteDirectoryCompletedDelegate == null)) {
                this.onDeleteDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDirectoryDelegate, new object[] {
                        request}, this.onEndDeleteDirectoryDelegate, this.onDeleteDirectoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginDeleteEmptySubDirectories(WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginDeleteEmptySubDirectories(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse IStorageProviderService.EndDeleteEmptySubDirectories(System.IAsyncResult result) {
            return this.Channel.EndDeleteEmptySubDirectories(result);
        }
        
        private System.IAsyncResult OnBeginDeleteEmptySubDirectories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request = ((WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginDeleteEmptySubDirectories(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteEmptySubDirectories(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse retVal = ((IStorageProviderService)(this)).EndDeleteEmptySubDirectories(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteEmptySubDirectoriesCompleted(object state) {
            if ((this.DeleteEmptySubDirectoriesCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteEmptySubDirectoriesCompleted(this, new DeleteEmptySubDirectoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteEmptySubDirectoriesAsync(WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request) {
            this.DeleteEmptySubDirectoriesAsync(request, null);
        }
        
        public void DeleteEmptySubDirectoriesAsync(WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request, object userState) {
            if ((this.onBeginDeleteEmptySubDirectoriesDelegate == null)) {
                this.onBeginDeleteEmptySubDirectoriesDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginDeleteEmptySubDirectories);
            }
            if ((this.onEndDeleteEmptySubDirectoriesDelegate == null)) {
                this.onEndDeleteEmptySubDirectoriesDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndDeleteEmptySubDirectories);
            }
            if ((this.onDeleteEmptySubDirectoriesCompletedDelegate == null)) {
                this.onDeleteEmptySubDirectoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteEmptySubDirectoriesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteEmptySubDirectoriesDelegate, new object[] {
                        request}, this.onEndDeleteEmptySubDirectoriesDelegate, this.onDeleteEmptySubDirectoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginNewDirectory(WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginNewDirectory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse IStorageProviderService.EndNewDirectory(System.IAsyncResult result) {
            return this.Channel.EndNewDirectory(result);
        }
        
        private System.IAsyncResult OnBeginNewDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request = ((WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginNewDirectory(request, callback, asyncState);
        }
        
        private object[] OnEndNewDirectory(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse retVal = ((IStorageProviderService)(this)).EndNewDirectory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNewDirectoryCompleted(object state) {
            if ((this.NewDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewDirectoryCompleted(this, new NewDirectoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NewDirectoryAsync(WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request) {
            this.NewDirectoryAsync(request, null);
        }
        
        public void NewDirectoryAsync(WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request, object userState) {
            if ((this.onBeginNewDirectoryDelegate == null)) {
                this.onBeginNewDirectoryDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginNewDirectory);
            }
            if ((this.onEndNewDirectoryDelegate == null)) {
                this.onEndNewDirectoryDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndNewDirectory);
            }
            if ((this.onNewDirectoryCompletedDelegate == null)) {
                this.onNewDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewDirectoryCompleted);
            }
            base.InvokeAsync(this.onBeginNewDirectoryDelegate, new object[] {
                        request}, this.onEndNewDirectoryDelegate, this.onNewDirectoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetFileInfo(WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetFileInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse IStorageProviderService.EndGetFileInfo(System.IAsyncResult result) {
            return this.Channel.EndGetFileInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetFileInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request = ((WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetFileInfo(request, callback, asyncState);
        }
        
        private object[] OnEndGetFileInfo(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse retVal = ((IStorageProviderService)(this)).EndGetFileInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFileInfoCompleted(object state) {
            if ((this.GetFileInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFileInfoCompleted(this, new GetFileInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFileInfoAsync(WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request) {
            this.GetFileInfoAsync(request, null);
        }
        
        public void GetFileInfoAsync(WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request, object userState) {
            if ((this.onBeginGetFileInfoDelegate == null)) {
                this.onBeginGetFileInfoDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetFileInfo);
            }
            if ((this.onEndGetFileInfoDelegate == null)) {
                this.onEndGetFileInfoDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetFileInfo);
            }
            if ((this.onGetFileInfoCompletedDelegate == null)) {
                this.onGetFileInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFileInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetFileInfoDelegate, new object[] {
                        request}, this.onEndGetFileInfoDelegate, this.onGetFileInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginRenameFile(WorkBook.Client.StorageProvider2WCF.RenameFileRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginRenameFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.RenameFileResponse IStorageProviderService.EndRenameFile(System.IAsyncResult result) {
            return this.Channel.EndRenameFile(result);
        }
        
        private System.IAsyncResult OnBeginRenameFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.RenameFileRequest request = ((WorkBook.Client.StorageProvider2WCF.RenameFileRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginRenameFile(request, callback, asyncState);
        }
        
        private object[] OnEndRenameFile(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.RenameFileResponse retVal = ((IStorageProviderService)(this)).EndRenameFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRenameFileCompleted(object state) {
            if ((this.RenameFileCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.RenameFileCompleted(this, new RenameFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RenameFileAsync(WorkBook.Client.StorageProvider2WCF.RenameFileRequest request) {
            this.RenameFileAsync(request, null);
        }
        
        public void RenameFileAsync(WorkBook.Client.StorageProvider2WCF.RenameFileRequest request, object userState) {
            if ((this.onBeginRenameFileDelegate == null)) {
                this.onBeginRenameFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginRenameFile);
            }
            if ((this.onEndRenameFileDelegate == null)) {
                this.onEndRenameFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndRenameFile);
            }
            if ((this.onRenameFileCompletedDelegate == null)) {
                this.onRenameFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRenameFileCompleted);
            }
            base.InvokeAsync(this.onBeginRenameFileDelegate, new object[] {
                        request}, this.onEndRenameFileDelegate, this.onRenameFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginCopyFile(WorkBook.Client.StorageProvider2WCF.CopyFileRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginCopyFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.CopyFileResponse IStorageProviderService.EndCopyFile(System.IAsyncResult result) {
            return this.Channel.EndCopyFile(result);
        }
        
        private System.IAsyncResult OnBeginCopyFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.CopyFileRequest request = ((WorkBook.Client.StorageProvider2WCF.CopyFileRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginCopyFile(request, callback, asyncState);
        }
        
        private object[] OnEndCopyFile(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.CopyFileResponse retVal = ((IStorageProviderService)(this)).EndCopyFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCopyFileCompleted(object state) {
            if ((this.CopyFileCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyFileCompleted(this, new CopyFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CopyFileAsync(WorkBook.Client.StorageProvider2WCF.CopyFileRequest request) {
            this.CopyFileAsync(request, null);
        }
        
        public void CopyFileAsync(WorkBook.Client.StorageProvider2WCF.CopyFileRequest request, object userState) {
            if ((this.onBeginCopyFileDelegate == null)) {
                this.onBeginCopyFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginCopyFile);
            }
            if ((this.onEndCopyFileDelegate == null)) {
                this.onEndCopyFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndCopyFile);
            }
            if ((this.onCopyFileCompletedDelegate == null)) {
                this.onCopyFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyFileCompleted);
            }
            base.InvokeAsync(this.onBeginCopyFileDelegate, new object[] {
                        request}, this.onEndCopyFileDelegate, this.onCopyFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginDeleteFile(WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginDeleteFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.DeleteFileResponse IStorageProviderService.EndDeleteFile(System.IAsyncResult result) {
            return this.Channel.EndDeleteFile(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request = ((WorkBook.Client.StorageProvider2WCF.DeleteFileRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginDeleteFile(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteFile(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.DeleteFileResponse retVal = ((IStorageProviderService)(this)).EndDeleteFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteFileCompleted(object state) {
            if ((this.DeleteFileCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFileCompleted(this, new DeleteFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteFileAsync(WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request) {
            this.DeleteFileAsync(request, null);
        }
        
        public void DeleteFileAsync(WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request, object userState) {
            if ((this.onBeginDeleteFileDelegate == null)) {
                this.onBeginDeleteFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginDeleteFile);
            }
            if ((this.onEndDeleteFileDelegate == null)) {
                this.onEndDeleteFileDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndDeleteFile);
            }
            if ((this.onDeleteFileCompletedDelegate == null)) {
                this.onDeleteFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFileCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFileDelegate, new object[] {
                        request}, this.onEndDeleteFileDelegate, this.onDeleteFileCompletedDelegate, userState);
        }
        
        public System.Threading.Tasks.Task<DeleteFileResponse> DeleteFileAsync(int providerId, string fullPath) {
            return System.Threading.Tasks.Task.Factory.FromAsync<DeleteFileResponse>(
                this.Channel.BeginDeleteFile(
                    new DeleteFileRequest(providerId, fullPath), 
                    null, null), 
                new System.Func<System.IAsyncResult, DeleteFileResponse>(this.Channel.EndDeleteFile));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetDownloadToken(WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetDownloadToken(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse IStorageProviderService.EndGetDownloadToken(System.IAsyncResult result) {
            return this.Channel.EndGetDownloadToken(result);
        }
        
        private System.IAsyncResult OnBeginGetDownloadToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request = ((WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetDownloadToken(request, callback, asyncState);
        }
        
        private object[] OnEndGetDownloadToken(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse retVal = ((IStorageProviderService)(this)).EndGetDownloadToken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDownloadTokenCompleted(object state) {
            if ((this.GetDownloadTokenCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDownloadTokenCompleted(this, new GetDownloadTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDownloadTokenAsync(WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request) {
            this.GetDownloadTokenAsync(request, null);
        }
        
        public void GetDownloadTokenAsync(WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request, object userState) {
            if ((this.onBeginGetDownloadTokenDelegate == null)) {
                this.onBeginGetDownloadTokenDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetDownloadToken);
            }
            if ((this.onEndGetDownloadTokenDelegate == null)) {
                this.onEndGetDownloadTokenDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetDownloadToken);
            }
            if ((this.onGetDownloadTokenCompletedDelegate == null)) {
                this.onGetDownloadTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDownloadTokenCompleted);
            }
            base.InvokeAsync(this.onBeginGetDownloadTokenDelegate, new object[] {
                        request}, this.onEndGetDownloadTokenDelegate, this.onGetDownloadTokenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProviderService.BeginGetMultiFileDownloadToken(WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetMultiFileDownloadToken(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse IStorageProviderService.EndGetMultiFileDownloadToken(System.IAsyncResult result) {
            return this.Channel.EndGetMultiFileDownloadToken(result);
        }
        
        private System.IAsyncResult OnBeginGetMultiFileDownloadToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request = ((WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest)(inValues[0]));
            return ((IStorageProviderService)(this)).BeginGetMultiFileDownloadToken(request, callback, asyncState);
        }
        
        private object[] OnEndGetMultiFileDownloadToken(System.IAsyncResult result) {
            WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse retVal = ((IStorageProviderService)(this)).EndGetMultiFileDownloadToken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMultiFileDownloadTokenCompleted(object state) {
            if ((this.GetMultiFileDownloadTokenCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiFileDownloadTokenCompleted(this, new GetMultiFileDownloadTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMultiFileDownloadTokenAsync(WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request) {
            this.GetMultiFileDownloadTokenAsync(request, null);
        }
        
        public void GetMultiFileDownloadTokenAsync(WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request, object userState) {
            if ((this.onBeginGetMultiFileDownloadTokenDelegate == null)) {
                this.onBeginGetMultiFileDownloadTokenDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginGetMultiFileDownloadToken);
            }
            if ((this.onEndGetMultiFileDownloadTokenDelegate == null)) {
                this.onEndGetMultiFileDownloadTokenDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndGetMultiFileDownloadToken);
            }
            if ((this.onGetMultiFileDownloadTokenCompletedDelegate == null)) {
                this.onGetMultiFileDownloadTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiFileDownloadTokenCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiFileDownloadTokenDelegate, new object[] {
                        request}, this.onEndGetMultiFileDownloadTokenDelegate, this.onGetMultiFileDownloadTokenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStorageProviderService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IStorageProviderService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IStorageProviderService CreateChannel() {
            return new StorageProviderServiceClientChannel(this);
        }
        
        private class StorageProviderServiceClientChannel : System.ServiceModel.ClientBase<IStorageProviderService>.ChannelBase<IStorageProviderService>, IStorageProviderService {
            
            public StorageProviderServiceClientChannel(System.ServiceModel.ClientBase<IStorageProviderService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSaveFile(WorkBook.Client.StorageProvider2WCF.SaveFileRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SaveFile", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.SaveFileResponse EndSaveFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.SaveFileResponse _result = ((WorkBook.Client.StorageProvider2WCF.SaveFileResponse)(base.EndInvoke("SaveFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDirectoriesForTaskId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDirectoriesForTaskId", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse EndGetDirectoriesForTaskId(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse)(base.EndInvoke("GetDirectoriesForTaskId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDirectoriesForJobId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDirectoriesForJobId", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse EndGetDirectoriesForJobId(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse)(base.EndInvoke("GetDirectoriesForJobId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDirectoriesForRessourceId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDirectoriesForRessourceId", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse EndGetDirectoriesForRessourceId(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse)(base.EndInvoke("GetDirectoriesForRessourceId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDirectoriesForPipelineId(WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDirectoriesForPipelineId", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse EndGetDirectoriesForPipelineId(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse)(base.EndInvoke("GetDirectoriesForPipelineId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDirectorie(WorkBook.Client.StorageProvider2WCF.GetDirectorieRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDirectorie", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse EndGetDirectorie(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse)(base.EndInvoke("GetDirectorie", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMoveDirectory(WorkBook.Client.StorageProvider2WCF.MoveDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MoveDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse EndMoveDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse _result = ((WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse)(base.EndInvoke("MoveDirectory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDirectory(WorkBook.Client.StorageProvider2WCF.DeleteDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse EndDeleteDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse _result = ((WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse)(base.EndInvoke("DeleteDirectory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteEmptySubDirectories(WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteEmptySubDirectories", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse EndDeleteEmptySubDirectories(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse _result = ((WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse)(base.EndInvoke("DeleteEmptySubDirectories", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNewDirectory(WorkBook.Client.StorageProvider2WCF.NewDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("NewDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse EndNewDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse _result = ((WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse)(base.EndInvoke("NewDirectory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFileInfo(WorkBook.Client.StorageProvider2WCF.GetFileInfoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetFileInfo", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse EndGetFileInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse)(base.EndInvoke("GetFileInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRenameFile(WorkBook.Client.StorageProvider2WCF.RenameFileRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RenameFile", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.RenameFileResponse EndRenameFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.RenameFileResponse _result = ((WorkBook.Client.StorageProvider2WCF.RenameFileResponse)(base.EndInvoke("RenameFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCopyFile(WorkBook.Client.StorageProvider2WCF.CopyFileRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CopyFile", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.CopyFileResponse EndCopyFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.CopyFileResponse _result = ((WorkBook.Client.StorageProvider2WCF.CopyFileResponse)(base.EndInvoke("CopyFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteFile(WorkBook.Client.StorageProvider2WCF.DeleteFileRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFile", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.DeleteFileResponse EndDeleteFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.DeleteFileResponse _result = ((WorkBook.Client.StorageProvider2WCF.DeleteFileResponse)(base.EndInvoke("DeleteFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDownloadToken(WorkBook.Client.StorageProvider2WCF.GetDownloadTokenRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDownloadToken", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse EndGetDownloadToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse)(base.EndInvoke("GetDownloadToken", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMultiFileDownloadToken(WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMultiFileDownloadToken", _args, callback, asyncState);
                return _result;
            }
            
            public WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse EndGetMultiFileDownloadToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse _result = ((WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse)(base.EndInvoke("GetMultiFileDownloadToken", _args, result)));
                return _result;
            }
        }
    }
}
