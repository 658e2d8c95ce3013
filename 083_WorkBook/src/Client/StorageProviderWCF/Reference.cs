namespace WorkBook.Client.StorageProviderWCF {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DirectoryStructure", Namespace="http://schemas.datacontract.org/2004/07/StorageProvider")]
    public partial class DirectoryStructure : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private int directoryIDField;
        
        private string directoryNameField;
        
        private string fullDirectoryNameField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<int> parentDirectoryIDField;
        
        private System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.DirectoryStructure> subDirectoriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> createdDate {
            get {
                return this.createdDateField;
            }
            set {
                if ((this.createdDateField.Equals(value) != true)) {
                    this.createdDateField = value;
                    this.RaisePropertyChanged("createdDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int directoryID {
            get {
                return this.directoryIDField;
            }
            set {
                if ((this.directoryIDField.Equals(value) != true)) {
                    this.directoryIDField = value;
                    this.RaisePropertyChanged("directoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string directoryName {
            get {
                return this.directoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.directoryNameField, value) != true)) {
                    this.directoryNameField = value;
                    this.RaisePropertyChanged("directoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fullDirectoryName {
            get {
                return this.fullDirectoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fullDirectoryNameField, value) != true)) {
                    this.fullDirectoryNameField = value;
                    this.RaisePropertyChanged("fullDirectoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                if ((this.modifiedDateField.Equals(value) != true)) {
                    this.modifiedDateField = value;
                    this.RaisePropertyChanged("modifiedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> parentDirectoryID {
            get {
                return this.parentDirectoryIDField;
            }
            set {
                if ((this.parentDirectoryIDField.Equals(value) != true)) {
                    this.parentDirectoryIDField = value;
                    this.RaisePropertyChanged("parentDirectoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.DirectoryStructure> subDirectories {
            get {
                return this.subDirectoriesField;
            }
            set {
                if ((object.ReferenceEquals(this.subDirectoriesField, value) != true)) {
                    this.subDirectoriesField = value;
                    this.RaisePropertyChanged("subDirectories");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FileStructure", Namespace="http://schemas.datacontract.org/2004/07/StorageProvider")]
    public partial class FileStructure : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> directoryIDField;
        
        private string directoryNameField;
        
        private string fileExtensionField;
        
        private int fileIDField;
        
        private string fileURLField;
        
        private string fullDirectoryNameField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private string originalNameField;
        
        private string sizeField;
        
        private string uniqueNameField;
        
        private System.Nullable<System.DateTime> uploadedDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> directoryID {
            get {
                return this.directoryIDField;
            }
            set {
                if ((this.directoryIDField.Equals(value) != true)) {
                    this.directoryIDField = value;
                    this.RaisePropertyChanged("directoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string directoryName {
            get {
                return this.directoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.directoryNameField, value) != true)) {
                    this.directoryNameField = value;
                    this.RaisePropertyChanged("directoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fileExtension {
            get {
                return this.fileExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.fileExtensionField, value) != true)) {
                    this.fileExtensionField = value;
                    this.RaisePropertyChanged("fileExtension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int fileID {
            get {
                return this.fileIDField;
            }
            set {
                if ((this.fileIDField.Equals(value) != true)) {
                    this.fileIDField = value;
                    this.RaisePropertyChanged("fileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fileURL {
            get {
                return this.fileURLField;
            }
            set {
                if ((object.ReferenceEquals(this.fileURLField, value) != true)) {
                    this.fileURLField = value;
                    this.RaisePropertyChanged("fileURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fullDirectoryName {
            get {
                return this.fullDirectoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fullDirectoryNameField, value) != true)) {
                    this.fullDirectoryNameField = value;
                    this.RaisePropertyChanged("fullDirectoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                if ((this.modifiedDateField.Equals(value) != true)) {
                    this.modifiedDateField = value;
                    this.RaisePropertyChanged("modifiedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string originalName {
            get {
                return this.originalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.originalNameField, value) != true)) {
                    this.originalNameField = value;
                    this.RaisePropertyChanged("originalName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                if ((object.ReferenceEquals(this.sizeField, value) != true)) {
                    this.sizeField = value;
                    this.RaisePropertyChanged("size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string uniqueName {
            get {
                return this.uniqueNameField;
            }
            set {
                if ((object.ReferenceEquals(this.uniqueNameField, value) != true)) {
                    this.uniqueNameField = value;
                    this.RaisePropertyChanged("uniqueName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> uploadedDate {
            get {
                return this.uploadedDateField;
            }
            set {
                if ((this.uploadedDateField.Equals(value) != true)) {
                    this.uploadedDateField = value;
                    this.RaisePropertyChanged("uploadedDate");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDirectoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.DirectoryStructure> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.DirectoryStructure>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFileListInFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFileListInFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.FileStructure> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<WorkBook.Client.StorageProviderWCF.FileStructure>)(this.results[0]));
            }
        }
    }
}
