namespace WorkBook.Client.StorageProvider2WCF {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForTaskId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForTaskIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int taskId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool forceCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool noFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool recursive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool icludeFakeDirs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool includeConversations;
        
        public GetDirectoriesForTaskIdRequest() {
        }
        
        public GetDirectoriesForTaskIdRequest(int taskId, bool forceCreate, bool noFiles, bool recursive, bool icludeFakeDirs, bool includeConversations) {
            this.taskId = taskId;
            this.forceCreate = forceCreate;
            this.noFiles = noFiles;
            this.recursive = recursive;
            this.icludeFakeDirs = icludeFakeDirs;
            this.includeConversations = includeConversations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForJobId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForJobIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int jobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool forceCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool noFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool recursive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool includeFakeDirs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool includeConversations;
        
        public GetDirectoriesForJobIdRequest() {
        }
        
        public GetDirectoriesForJobIdRequest(int jobId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations) {
            this.jobId = jobId;
            this.forceCreate = forceCreate;
            this.noFiles = noFiles;
            this.recursive = recursive;
            this.includeFakeDirs = includeFakeDirs;
            this.includeConversations = includeConversations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForRessourceId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForRessourceIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int ressourceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool forceCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool noFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool recursive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool includeFakeDirs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool includeConversations;
        
        public GetDirectoriesForRessourceIdRequest() {
        }
        
        public GetDirectoriesForRessourceIdRequest(int ressourceId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs, bool includeConversations) {
            this.ressourceId = ressourceId;
            this.forceCreate = forceCreate;
            this.noFiles = noFiles;
            this.recursive = recursive;
            this.includeFakeDirs = includeFakeDirs;
            this.includeConversations = includeConversations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForPipelineId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForPipelineIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pipelineId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool forceCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool noFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool recursive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool includeFakeDirs;
        
        public GetDirectoriesForPipelineIdRequest() {
        }
        
        public GetDirectoriesForPipelineIdRequest(int pipelineId, bool forceCreate, bool noFiles, bool recursive, bool includeFakeDirs) {
            this.pipelineId = pipelineId;
            this.forceCreate = forceCreate;
            this.noFiles = noFiles;
            this.recursive = recursive;
            this.includeFakeDirs = includeFakeDirs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectorie", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectorieRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool recursive;
        
        public GetDirectorieRequest() {
        }
        
        public GetDirectorieRequest(int providerId, string fullPath, bool recursive) {
            this.providerId = providerId;
            this.fullPath = fullPath;
            this.recursive = recursive;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveDirectory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class MoveDirectoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string newFullPath;
        
        public MoveDirectoryRequest() {
        }
        
        public MoveDirectoryRequest(int providerId, string fullPath, string newFullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
            this.newFullPath = newFullPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDirectory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteDirectoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        public DeleteDirectoryRequest() {
        }
        
        public DeleteDirectoryRequest(int providerId, string fullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEmptySubDirectories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteEmptySubDirectoriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        public DeleteEmptySubDirectoriesRequest() {
        }
        
        public DeleteEmptySubDirectoriesRequest(int providerId, string fullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewDirectory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class NewDirectoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        public NewDirectoryRequest() {
        }
        
        public NewDirectoryRequest(int providerId, string fullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fullPath;
        
        public GetFileInfoRequest() {
        }
        
        public GetFileInfoRequest(int providerId, string fullPath) {
            this.providerId = providerId;
            this.fullPath = fullPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public WorkBook.Client.StorageProvider2WCF.FileInfo GetFileInfoResult;
        
        public GetFileInfoResponse() {
        }
        
        public GetFileInfoResponse(WorkBook.Client.StorageProvider2WCF.FileInfo GetFileInfoResult) {
            this.GetFileInfoResult = GetFileInfoResult;
        }
    }
}
