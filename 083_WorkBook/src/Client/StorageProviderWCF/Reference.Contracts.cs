namespace WorkBook.Client.StorageProviderWCF {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Silverlight.ServiceReference.ClientProxyGenerator", "4.1.2.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DirectoryStructure", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider.Model")]
    public partial class DirectoryStructure : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<WorkBook.Client.StorageProviderWCF.DirectoryStructure> ChildDirectoryField;
        
        private string DirectoryNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WorkBook.Client.StorageProviderWCF.DirectoryStructure> ChildDirectory {
            get {
                return this.ChildDirectoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildDirectoryField, value) != true)) {
                    this.ChildDirectoryField = value;
                    this.RaisePropertyChanged("ChildDirectory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectoryName {
            get {
                return this.DirectoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DirectoryNameField, value) != true)) {
                    this.DirectoryNameField = value;
                    this.RaisePropertyChanged("DirectoryName");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Silverlight.ServiceReference.ClientProxyGenerator", "4.1.2.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileStructure", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider.Model")]
    public partial class FileStructure : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string FileNameField;

        private string FilePathField;
        
        private long LongSizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilePath {
            get {
                return this.FilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.FilePathField, value) != true)) {
                    this.FilePathField = value;
                    this.RaisePropertyChanged("FilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LongSize {
            get {
                return this.LongSizeField;
            }
            set {
                if ((this.LongSizeField.Equals(value) != true)) {
                    this.LongSizeField = value;
                    this.RaisePropertyChanged("LongSize");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="StorageProviderWCF.IStorageProvider")]
    public interface IStorageProvider {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/IsDirectoryExisted", ReplyAction="http://tempuri.org/IStorageProvider/IsDirectoryExistedResponse")]
        System.IAsyncResult BeginIsDirectoryExisted(string directoryPath, System.AsyncCallback callback, object asyncState);
        
        bool EndIsDirectoryExisted(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/DirectoryInsert", ReplyAction="http://tempuri.org/IStorageProvider/DirectoryInsertResponse")]
        System.IAsyncResult BeginDirectoryInsert(string directoryPath, System.AsyncCallback callback, object asyncState);
        
        bool EndDirectoryInsert(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/DirectoryUpdate", ReplyAction="http://tempuri.org/IStorageProvider/DirectoryUpdateResponse")]
        System.IAsyncResult BeginDirectoryUpdate(string directoryPath, string directoryName, System.AsyncCallback callback, object asyncState);
        
        bool EndDirectoryUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/DirectoryCopy", ReplyAction="http://tempuri.org/IStorageProvider/DirectoryCopyResponse")]
        System.IAsyncResult BeginDirectoryCopy(string directory, string destDirectory, bool copySubs, System.AsyncCallback callback, object asyncState);
        
        bool EndDirectoryCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/DirectoryMove", ReplyAction="http://tempuri.org/IStorageProvider/DirectoryMoveResponse")]
        System.IAsyncResult BeginDirectoryMove(string directory, string destDirectory, System.AsyncCallback callback, object asyncState);
        
        void EndDirectoryMove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/IsDirectoryCanDelete", ReplyAction="http://tempuri.org/IStorageProvider/IsDirectoryCanDeleteResponse")]
        System.IAsyncResult BeginIsDirectoryCanDelete(string directory, System.AsyncCallback callback, object asyncState);
        
        bool EndIsDirectoryCanDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/DirectoryDelete", ReplyAction="http://tempuri.org/IStorageProvider/DirectoryDeleteResponse")]
        System.IAsyncResult BeginDirectoryDelete(string directory, System.AsyncCallback callback, object asyncState);
        
        bool EndDirectoryDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/GetDirectoryList", ReplyAction="http://tempuri.org/IStorageProvider/GetDirectoryListResponse")]
        System.IAsyncResult BeginGetDirectoryList(string directory, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.DirectoryStructure> EndGetDirectoryList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/FileUpdate", ReplyAction="http://tempuri.org/IStorageProvider/FileUpdateResponse")]
        System.IAsyncResult BeginFileUpdate(string filePath, string newName, System.AsyncCallback callback, object asyncState);
        
        bool EndFileUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/FileCopy", ReplyAction="http://tempuri.org/IStorageProvider/FileCopyResponse")]
        System.IAsyncResult BeginFileCopy(string filePath, string destinationFolder, bool isDuplicate, System.AsyncCallback callback, object asyncState);
        
        bool EndFileCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/FileMove", ReplyAction="http://tempuri.org/IStorageProvider/FileMoveResponse")]
        System.IAsyncResult BeginFileMove(string filePath, string destinationFolder, bool overwrite, System.AsyncCallback callback, object asyncState);
        
        bool EndFileMove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/FileDelete", ReplyAction="http://tempuri.org/IStorageProvider/FileDeleteResponse")]
        System.IAsyncResult BeginFileDelete(string filePath, System.AsyncCallback callback, object asyncState);
        
        bool EndFileDelete(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/GetFileListInFolder", ReplyAction="http://tempuri.org/IStorageProvider/GetFileListInFolderResponse")]
        System.IAsyncResult BeginGetFileListInFolder(string folderPath, string fileExt, bool allDirectory, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.FileStructure> EndGetFileListInFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStorageProvider/FileContentRetrieve", ReplyAction="http://tempuri.org/IStorageProvider/FileContentRetrieveResponse")]
        System.IAsyncResult BeginFileContentRetrieve(string filePath, System.AsyncCallback callback, object asyncState);
        
        byte[] EndFileContentRetrieve(System.IAsyncResult result);
    }
}
