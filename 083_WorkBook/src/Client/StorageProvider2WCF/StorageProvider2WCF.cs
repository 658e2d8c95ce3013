namespace WorkBook.Client.StorageProvider2WCF {
    
    // CODEGEN: Контракт генерации сообщений с именем RenameFile с помощью строки-обертки (wrapper) RPC не отмечен как "IsWrapped=false"
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RenameFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string newFullPath;
        
        public RenameFileRequest() {
        }
        
        public RenameFileRequest(int providerId, string fullPath, string newFullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
            this.newFullPath = newFullPath;
        }
    }
    
    // CODEGEN: Контракт генерации сообщений с именем CopyFile с помощью строки-обертки (wrapper) RPC не отмечен как "IsWrapped=false"
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CopyFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string newFullPath;
        
        public CopyFileRequest() {
        }
        
        public CopyFileRequest(int providerId, string fullPath, string newFullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
            this.newFullPath = newFullPath;
        }
    }
    
    // CODEGEN: Контракт генерации сообщений с именем DeleteFile с помощью строки-обертки (wrapper) RPC не отмечен как "IsWrapped=false"
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        public DeleteFileRequest() {
        }
        
        public DeleteFileRequest(int providerId, string fullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
        }
    }
    
    // CODEGEN: Контракт генерации сообщений с именем GetDownloadToken с помощью строки-обертки (wrapper) RPC не отмечен как "IsWrapped=false"
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDownloadToken", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDownloadTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string thirdTokenValue;
        
        public GetDownloadTokenRequest() {
        }
        
        public GetDownloadTokenRequest(int providerId, string fullPath, string thirdTokenValue) {
            this.providerId = providerId;
            this.fullPath = fullPath;
            this.thirdTokenValue = thirdTokenValue;
        }
    }
    
    // CODEGEN: Контракт генерации сообщений с именем GetDownloadTokenResponse с помощью строки-обертки (wrapper) RPC не отмечен как "IsWrapped=false"
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDownloadTokenResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDownloadTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetDownloadTokenResult;
        
        public GetDownloadTokenResponse() {
        }
        
        public GetDownloadTokenResponse(string GetDownloadTokenResult) {
            this.GetDownloadTokenResult = GetDownloadTokenResult;
        }
    }
    
    // CODEGEN: Контракт генерации сообщений с именем GetMultiFileDownloadTokenResponse с помощью строки-обертки (wrapper) RPC не отмечен как "IsWrapped=false"
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultiFileDownloadTokenResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMultiFileDownloadTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetMultiFileDownloadTokenResult;
        
        public GetMultiFileDownloadTokenResponse() {
        }
        
        public GetMultiFileDownloadTokenResponse(string GetMultiFileDownloadTokenResult) {
            this.GetMultiFileDownloadTokenResult = GetMultiFileDownloadTokenResult;
        }
    }
}

namespace WorkBook.Client.StorageProvider2WCF {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetDirectoriesForTaskIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectoriesForTaskIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForTaskIdResponse)(this.results[0]));
            }
        }
    }
}
