namespace WorkBook.Client.StorageProvider2WCF {
    using System.Runtime.Serialization;
    
    // The storage provider proxy's messages that no file holds (written from the operations of the contract in
    // Reference.cs and the application server's storage provider service they call: SaveFile, GetDirectoriesFor*Id,
    // GetDirectorie, the directory and file operations), the file and directory data contracts that the service answers
    // (the members of the storage providers' StorageItem / Directory / FileInfo), and the CompletedEventArgs of the
    // client's event-based operations; in the form of the generated pieces beside them (Reference.DirectoryRequests.cs, StorageProvider2WCF.cs).
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public byte[] buffer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int length;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string contentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool overwrite;
        
        public SaveFileRequest() {
        }
        
        public SaveFileRequest(int providerId, string fileName, int index, byte[] buffer, int length, string contentType, bool overwrite) {
            this.providerId = providerId;
            this.fileName = fileName;
            this.index = index;
            this.buffer = buffer;
            this.length = length;
            this.contentType = contentType;
            this.overwrite = overwrite;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveFileResponse {
        
        public SaveFileResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForTaskIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForTaskIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForTaskIdResult;
        
        public GetDirectoriesForTaskIdResponse() {
        }
        
        public GetDirectoriesForTaskIdResponse(System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForTaskIdResult) {
            this.GetDirectoriesForTaskIdResult = GetDirectoriesForTaskIdResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForJobIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForJobIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForJobIdResult;
        
        public GetDirectoriesForJobIdResponse() {
        }
        
        public GetDirectoriesForJobIdResponse(System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForJobIdResult) {
            this.GetDirectoriesForJobIdResult = GetDirectoriesForJobIdResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForRessourceIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForRessourceIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForRessourceIdResult;
        
        public GetDirectoriesForRessourceIdResponse() {
        }
        
        public GetDirectoriesForRessourceIdResponse(System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForRessourceIdResult) {
            this.GetDirectoriesForRessourceIdResult = GetDirectoriesForRessourceIdResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectoriesForPipelineIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectoriesForPipelineIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForPipelineIdResult;
        
        public GetDirectoriesForPipelineIdResponse() {
        }
        
        public GetDirectoriesForPipelineIdResponse(System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> GetDirectoriesForPipelineIdResult) {
            this.GetDirectoriesForPipelineIdResult = GetDirectoriesForPipelineIdResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDirectorieResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDirectorieResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public WorkBook.Client.StorageProvider2WCF.Directory GetDirectorieResult;
        
        public GetDirectorieResponse() {
        }
        
        public GetDirectorieResponse(WorkBook.Client.StorageProvider2WCF.Directory GetDirectorieResult) {
            this.GetDirectorieResult = GetDirectorieResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveDirectoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class MoveDirectoryResponse {
        
        public MoveDirectoryResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDirectoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteDirectoryResponse {
        
        public DeleteDirectoryResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEmptySubDirectoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteEmptySubDirectoriesResponse {
        
        public DeleteEmptySubDirectoriesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewDirectoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class NewDirectoryResponse {
        
        public NewDirectoryResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RenameFileResponse {
        
        public RenameFileResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyFileResponse {
        
        public CopyFileResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteFileResponse {
        
        public DeleteFileResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StorageItem", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider.Base")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Client.StorageProvider2WCF.Directory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Client.StorageProvider2WCF.FileInfo))]
    public partial class StorageItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime LastReadField;
        
        private System.DateTime LastWriteField;
        
        private string FullRelativePathField;
        
        private string NameField;
        
        private System.Collections.Generic.Dictionary<string, object> PropertiesField;
        
        private int ProviderIdField;
        
        private string UniqueIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastRead {
            get {
                return this.LastReadField;
            }
            set {
                if ((this.LastReadField.Equals(value) != true)) {
                    this.LastReadField = value;
                    this.RaisePropertyChanged("LastRead");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastWrite {
            get {
                return this.LastWriteField;
            }
            set {
                if ((this.LastWriteField.Equals(value) != true)) {
                    this.LastWriteField = value;
                    this.RaisePropertyChanged("LastWrite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullRelativePath {
            get {
                return this.FullRelativePathField;
            }
            set {
                if ((object.ReferenceEquals(this.FullRelativePathField, value) != true)) {
                    this.FullRelativePathField = value;
                    this.RaisePropertyChanged("FullRelativePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> Properties {
            get {
                return this.PropertiesField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertiesField, value) != true)) {
                    this.PropertiesField = value;
                    this.RaisePropertyChanged("Properties");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProviderId {
            get {
                return this.ProviderIdField;
            }
            set {
                if ((this.ProviderIdField.Equals(value) != true)) {
                    this.ProviderIdField = value;
                    this.RaisePropertyChanged("ProviderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueId {
            get {
                return this.UniqueIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueIdField, value) != true)) {
                    this.UniqueIdField = value;
                    this.RaisePropertyChanged("UniqueId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Directory", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider.Base")]
    public partial class Directory : WorkBook.Client.StorageProvider2WCF.StorageItem {
        
        private System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.FileInfo> FilesField;
        
        private System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> SubDirectorisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.FileInfo> Files {
            get {
                return this.FilesField;
            }
            set {
                if ((object.ReferenceEquals(this.FilesField, value) != true)) {
                    this.FilesField = value;
                    this.RaisePropertyChanged("Files");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProvider2WCF.Directory> SubDirectoris {
            get {
                return this.SubDirectorisField;
            }
            set {
                if ((object.ReferenceEquals(this.SubDirectorisField, value) != true)) {
                    this.SubDirectorisField = value;
                    this.RaisePropertyChanged("SubDirectoris");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileInfo", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider.Base")]
    public partial class FileInfo : WorkBook.Client.StorageProvider2WCF.StorageItem {
        
        private long SizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Size {
            get {
                return this.SizeField;
            }
            set {
                if ((this.SizeField.Equals(value) != true)) {
                    this.SizeField = value;
                    this.RaisePropertyChanged("Size");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.SaveFileResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.SaveFileResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDirectoriesForJobIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectoriesForJobIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForJobIdResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDirectoriesForRessourceIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectoriesForRessourceIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForRessourceIdResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDirectoriesForPipelineIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectoriesForPipelineIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetDirectoriesForPipelineIdResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDirectorieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectorieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetDirectorieResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MoveDirectoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public MoveDirectoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.MoveDirectoryResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteDirectoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteDirectoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.DeleteDirectoryResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteEmptySubDirectoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteEmptySubDirectoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.DeleteEmptySubDirectoriesResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class NewDirectoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NewDirectoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.NewDirectoryResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetFileInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFileInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetFileInfoResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RenameFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RenameFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.RenameFileResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.RenameFileResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CopyFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CopyFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.CopyFileResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.CopyFileResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.DeleteFileResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.DeleteFileResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDownloadTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDownloadTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetDownloadTokenResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMultiFileDownloadTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMultiFileDownloadTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((WorkBook.Client.StorageProvider2WCF.GetMultiFileDownloadTokenResponse)(this.results[0]));
            }
        }
    }
}
