#pragma warning disable 1591

namespace WorkBook.Client.StorageProviderWCF {
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StorageProviderClient : System.ServiceModel.ClientBase<IStorageProvider>, IStorageProvider {
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginIsDirectoryExistedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndIsDirectoryExistedDelegate;
        
        private System.Threading.SendOrPostCallback onIsDirectoryExistedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginDirectoryInsertDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndDirectoryInsertDelegate;
        
        private System.Threading.SendOrPostCallback onDirectoryInsertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginDirectoryUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndDirectoryUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onDirectoryUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginDirectoryCopyDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndDirectoryCopyDelegate;
        
        private System.Threading.SendOrPostCallback onDirectoryCopyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginDirectoryMoveDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndDirectoryMoveDelegate;
        
        private System.Threading.SendOrPostCallback onDirectoryMoveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginIsDirectoryCanDeleteDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndIsDirectoryCanDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onIsDirectoryCanDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginDirectoryDeleteDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndDirectoryDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDirectoryDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginGetDirectoryListDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndGetDirectoryListDelegate;
        
        private System.Threading.SendOrPostCallback onGetDirectoryListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginFileUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndFileUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFileUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginFileCopyDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndFileCopyDelegate;
        
        private System.Threading.SendOrPostCallback onFileCopyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginFileMoveDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndFileMoveDelegate;
        
        private System.Threading.SendOrPostCallback onFileMoveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginFileDeleteDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndFileDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onFileDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginGetFileListInFolderDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndGetFileListInFolderDelegate;
        
        private System.Threading.SendOrPostCallback onGetFileListInFolderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginFileContentRetrieveDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndFileContentRetrieveDelegate;
        
        private System.Threading.SendOrPostCallback onFileContentRetrieveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IStorageProvider>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public StorageProviderClient() {
        }
        
        public StorageProviderClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StorageProviderClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StorageProviderClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StorageProviderClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains a" +
                            "n HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<IsDirectoryExistedCompletedEventArgs> IsDirectoryExistedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DirectoryInsertCompletedEventArgs> DirectoryInsertCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DirectoryUpdateCompletedEventArgs> DirectoryUpdateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DirectoryCopyCompletedEventArgs> DirectoryCopyCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DirectoryMoveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<IsDirectoryCanDeleteCompletedEventArgs> IsDirectoryCanDeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DirectoryDeleteCompletedEventArgs> DirectoryDeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetDirectoryListCompletedEventArgs> GetDirectoryListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FileUpdateCompletedEventArgs> FileUpdateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FileCopyCompletedEventArgs> FileCopyCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FileMoveCompletedEventArgs> FileMoveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FileDeleteCompletedEventArgs> FileDeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetFileListInFolderCompletedEventArgs> GetFileListInFolderCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FileContentRetrieveCompletedEventArgs> FileContentRetrieveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginIsDirectoryExisted(string directoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsDirectoryExisted(directoryPath, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndIsDirectoryExisted(System.IAsyncResult result) {
            return base.Channel.EndIsDirectoryExisted(result);
        }
        
        private System.IAsyncResult OnBeginIsDirectoryExisted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directoryPath = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginIsDirectoryExisted(directoryPath, callback, asyncState);
        }
        
        private object[] OnEndIsDirectoryExisted(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndIsDirectoryExisted(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsDirectoryExistedCompleted(object state) {
            if ((this.IsDirectoryExistedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsDirectoryExistedCompleted(this, new IsDirectoryExistedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsDirectoryExistedAsync(string directoryPath) {
            this.IsDirectoryExistedAsync(directoryPath, null);
        }
        
        /// <remarks/>
        public void IsDirectoryExistedAsync(string directoryPath, object userState) {
            if ((this.onBeginIsDirectoryExistedDelegate == null)) {
                this.onBeginIsDirectoryExistedDelegate = new BeginOperationDelegate(this.OnBeginIsDirectoryExisted);
            }
            if ((this.onEndIsDirectoryExistedDelegate == null)) {
                this.onEndIsDirectoryExistedDelegate = new EndOperationDelegate(this.OnEndIsDirectoryExisted);
            }
            if ((this.onIsDirectoryExistedCompletedDelegate == null)) {
                this.onIsDirectoryExistedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsDirectoryExistedCompleted);
            }
            base.InvokeAsync(this.onBeginIsDirectoryExistedDelegate, new object[] {
                        directoryPath}, this.onEndIsDirectoryExistedDelegate, this.onIsDirectoryExistedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginDirectoryInsert(string directoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDirectoryInsert(directoryPath, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndDirectoryInsert(System.IAsyncResult result) {
            return base.Channel.EndDirectoryInsert(result);
        }
        
        private System.IAsyncResult OnBeginDirectoryInsert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directoryPath = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginDirectoryInsert(directoryPath, callback, asyncState);
        }
        
        private object[] OnEndDirectoryInsert(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndDirectoryInsert(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDirectoryInsertCompleted(object state) {
            if ((this.DirectoryInsertCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DirectoryInsertCompleted(this, new DirectoryInsertCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DirectoryInsertAsync(string directoryPath) {
            this.DirectoryInsertAsync(directoryPath, null);
        }
        
        /// <remarks/>
        public void DirectoryInsertAsync(string directoryPath, object userState) {
            if ((this.onBeginDirectoryInsertDelegate == null)) {
                this.onBeginDirectoryInsertDelegate = new BeginOperationDelegate(this.OnBeginDirectoryInsert);
            }
            if ((this.onEndDirectoryInsertDelegate == null)) {
                this.onEndDirectoryInsertDelegate = new EndOperationDelegate(this.OnEndDirectoryInsert);
            }
            if ((this.onDirectoryInsertCompletedDelegate == null)) {
                this.onDirectoryInsertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDirectoryInsertCompleted);
            }
            base.InvokeAsync(this.onBeginDirectoryInsertDelegate, new object[] {
                        directoryPath}, this.onEndDirectoryInsertDelegate, this.onDirectoryInsertCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginDirectoryUpdate(string directoryPath, string directoryName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDirectoryUpdate(directoryPath, directoryName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndDirectoryUpdate(System.IAsyncResult result) {
            return base.Channel.EndDirectoryUpdate(result);
        }
        
        private System.IAsyncResult OnBeginDirectoryUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directoryPath = ((string)(inValues[0]));
            string directoryName = ((string)(inValues[1]));
            return ((IStorageProvider)(this)).BeginDirectoryUpdate(directoryPath, directoryName, callback, asyncState);
        }
        
        private object[] OnEndDirectoryUpdate(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndDirectoryUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDirectoryUpdateCompleted(object state) {
            if ((this.DirectoryUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DirectoryUpdateCompleted(this, new DirectoryUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DirectoryUpdateAsync(string directoryPath, string directoryName) {
            this.DirectoryUpdateAsync(directoryPath, directoryName, null);
        }
        
        /// <remarks/>
        public void DirectoryUpdateAsync(string directoryPath, string directoryName, object userState) {
            if ((this.onBeginDirectoryUpdateDelegate == null)) {
                this.onBeginDirectoryUpdateDelegate = new BeginOperationDelegate(this.OnBeginDirectoryUpdate);
            }
            if ((this.onEndDirectoryUpdateDelegate == null)) {
                this.onEndDirectoryUpdateDelegate = new EndOperationDelegate(this.OnEndDirectoryUpdate);
            }
            if ((this.onDirectoryUpdateCompletedDelegate == null)) {
                this.onDirectoryUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDirectoryUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginDirectoryUpdateDelegate, new object[] {
                        directoryPath,
                        directoryName}, this.onEndDirectoryUpdateDelegate, this.onDirectoryUpdateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginDirectoryCopy(string directory, string destDirectory, bool copySubs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDirectoryCopy(directory, destDirectory, copySubs, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndDirectoryCopy(System.IAsyncResult result) {
            return base.Channel.EndDirectoryCopy(result);
        }
        
        private System.IAsyncResult OnBeginDirectoryCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directory = ((string)(inValues[0]));
            string destDirectory = ((string)(inValues[1]));
            bool copySubs = ((bool)(inValues[2]));
            return ((IStorageProvider)(this)).BeginDirectoryCopy(directory, destDirectory, copySubs, callback, asyncState);
        }
        
        private object[] OnEndDirectoryCopy(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndDirectoryCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDirectoryCopyCompleted(object state) {
            if ((this.DirectoryCopyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DirectoryCopyCompleted(this, new DirectoryCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DirectoryCopyAsync(string directory, string destDirectory, bool copySubs) {
            this.DirectoryCopyAsync(directory, destDirectory, copySubs, null);
        }
        
        /// <remarks/>
        public void DirectoryCopyAsync(string directory, string destDirectory, bool copySubs, object userState) {
            if ((this.onBeginDirectoryCopyDelegate == null)) {
                this.onBeginDirectoryCopyDelegate = new BeginOperationDelegate(this.OnBeginDirectoryCopy);
            }
            if ((this.onEndDirectoryCopyDelegate == null)) {
                this.onEndDirectoryCopyDelegate = new EndOperationDelegate(this.OnEndDirectoryCopy);
            }
            if ((this.onDirectoryCopyCompletedDelegate == null)) {
                this.onDirectoryCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDirectoryCopyCompleted);
            }
            base.InvokeAsync(this.onBeginDirectoryCopyDelegate, new object[] {
                        directory,
                        destDirectory,
                        copySubs}, this.onEndDirectoryCopyDelegate, this.onDirectoryCopyCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginDirectoryMove(string directory, string destDirectory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDirectoryMove(directory, destDirectory, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IStorageProvider.EndDirectoryMove(System.IAsyncResult result) {
            base.Channel.EndDirectoryMove(result);
        }
        
        private System.IAsyncResult OnBeginDirectoryMove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directory = ((string)(inValues[0]));
            string destDirectory = ((string)(inValues[1]));
            return ((IStorageProvider)(this)).BeginDirectoryMove(directory, destDirectory, callback, asyncState);
        }
        
        private object[] OnEndDirectoryMove(System.IAsyncResult result) {
            ((IStorageProvider)(this)).EndDirectoryMove(result);
            return null;
        }
        
        private void OnDirectoryMoveCompleted(object state) {
            if ((this.DirectoryMoveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DirectoryMoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DirectoryMoveAsync(string directory, string destDirectory) {
            this.DirectoryMoveAsync(directory, destDirectory, null);
        }
        
        /// <remarks/>
        public void DirectoryMoveAsync(string directory, string destDirectory, object userState) {
            if ((this.onBeginDirectoryMoveDelegate == null)) {
                this.onBeginDirectoryMoveDelegate = new BeginOperationDelegate(this.OnBeginDirectoryMove);
            }
            if ((this.onEndDirectoryMoveDelegate == null)) {
                this.onEndDirectoryMoveDelegate = new EndOperationDelegate(this.OnEndDirectoryMove);
            }
            if ((this.onDirectoryMoveCompletedDelegate == null)) {
                this.onDirectoryMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDirectoryMoveCompleted);
            }
            base.InvokeAsync(this.onBeginDirectoryMoveDelegate, new object[] {
                        directory,
                        destDirectory}, this.onEndDirectoryMoveDelegate, this.onDirectoryMoveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginIsDirectoryCanDelete(string directory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsDirectoryCanDelete(directory, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndIsDirectoryCanDelete(System.IAsyncResult result) {
            return base.Channel.EndIsDirectoryCanDelete(result);
        }
        
        private System.IAsyncResult OnBeginIsDirectoryCanDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directory = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginIsDirectoryCanDelete(directory, callback, asyncState);
        }
        
        private object[] OnEndIsDirectoryCanDelete(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndIsDirectoryCanDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsDirectoryCanDeleteCompleted(object state) {
            if ((this.IsDirectoryCanDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsDirectoryCanDeleteCompleted(this, new IsDirectoryCanDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsDirectoryCanDeleteAsync(string directory) {
            this.IsDirectoryCanDeleteAsync(directory, null);
        }
        
        /// <remarks/>
        public void IsDirectoryCanDeleteAsync(string directory, object userState) {
            if ((this.onBeginIsDirectoryCanDeleteDelegate == null)) {
                this.onBeginIsDirectoryCanDeleteDelegate = new BeginOperationDelegate(this.OnBeginIsDirectoryCanDelete);
            }
            if ((this.onEndIsDirectoryCanDeleteDelegate == null)) {
                this.onEndIsDirectoryCanDeleteDelegate = new EndOperationDelegate(this.OnEndIsDirectoryCanDelete);
            }
            if ((this.onIsDirectoryCanDeleteCompletedDelegate == null)) {
                this.onIsDirectoryCanDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsDirectoryCanDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginIsDirectoryCanDeleteDelegate, new object[] {
                        directory}, this.onEndIsDirectoryCanDeleteDelegate, this.onIsDirectoryCanDeleteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginDirectoryDelete(string directory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDirectoryDelete(directory, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndDirectoryDelete(System.IAsyncResult result) {
            return base.Channel.EndDirectoryDelete(result);
        }
        
        private System.IAsyncResult OnBeginDirectoryDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directory = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginDirectoryDelete(directory, callback, asyncState);
        }
        
        private object[] OnEndDirectoryDelete(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndDirectoryDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDirectoryDeleteCompleted(object state) {
            if ((this.DirectoryDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DirectoryDeleteCompleted(this, new DirectoryDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DirectoryDeleteAsync(string directory) {
            this.DirectoryDeleteAsync(directory, null);
        }
        
        /// <remarks/>
        public void DirectoryDeleteAsync(string directory, object userState) {
            if ((this.onBeginDirectoryDeleteDelegate == null)) {
                this.onBeginDirectoryDeleteDelegate = new BeginOperationDelegate(this.OnBeginDirectoryDelete);
            }
            if ((this.onEndDirectoryDeleteDelegate == null)) {
                this.onEndDirectoryDeleteDelegate = new EndOperationDelegate(this.OnEndDirectoryDelete);
            }
            if ((this.onDirectoryDeleteCompletedDelegate == null)) {
                this.onDirectoryDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDirectoryDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDirectoryDeleteDelegate, new object[] {
                        directory}, this.onEndDirectoryDeleteDelegate, this.onDirectoryDeleteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginGetDirectoryList(string directory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDirectoryList(directory, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DirectoryStructure> IStorageProvider.EndGetDirectoryList(System.IAsyncResult result) {
            return base.Channel.EndGetDirectoryList(result);
        }
        
        private System.IAsyncResult OnBeginGetDirectoryList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string directory = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginGetDirectoryList(directory, callback, asyncState);
        }
        
        private object[] OnEndGetDirectoryList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DirectoryStructure> retVal = ((IStorageProvider)(this)).EndGetDirectoryList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDirectoryListCompleted(object state) {
            if ((this.GetDirectoryListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDirectoryListCompleted(this, new GetDirectoryListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDirectoryListAsync(string directory) {
            this.GetDirectoryListAsync(directory, null);
        }
        
        /// <remarks/>
        public void GetDirectoryListAsync(string directory, object userState) {
            if ((this.onBeginGetDirectoryListDelegate == null)) {
                this.onBeginGetDirectoryListDelegate = new BeginOperationDelegate(this.OnBeginGetDirectoryList);
            }
            if ((this.onEndGetDirectoryListDelegate == null)) {
                this.onEndGetDirectoryListDelegate = new EndOperationDelegate(this.OnEndGetDirectoryList);
            }
            if ((this.onGetDirectoryListCompletedDelegate == null)) {
                this.onGetDirectoryListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirectoryListCompleted);
            }
            base.InvokeAsync(this.onBeginGetDirectoryListDelegate, new object[] {
                        directory}, this.onEndGetDirectoryListDelegate, this.onGetDirectoryListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginFileUpdate(string filePath, string newName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFileUpdate(filePath, newName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndFileUpdate(System.IAsyncResult result) {
            return base.Channel.EndFileUpdate(result);
        }
        
        private System.IAsyncResult OnBeginFileUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            string newName = ((string)(inValues[1]));
            return ((IStorageProvider)(this)).BeginFileUpdate(filePath, newName, callback, asyncState);
        }
        
        private object[] OnEndFileUpdate(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndFileUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFileUpdateCompleted(object state) {
            if ((this.FileUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FileUpdateCompleted(this, new FileUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FileUpdateAsync(string filePath, string newName) {
            this.FileUpdateAsync(filePath, newName, null);
        }
        
        /// <remarks/>
        public void FileUpdateAsync(string filePath, string newName, object userState) {
            if ((this.onBeginFileUpdateDelegate == null)) {
                this.onBeginFileUpdateDelegate = new BeginOperationDelegate(this.OnBeginFileUpdate);
            }
            if ((this.onEndFileUpdateDelegate == null)) {
                this.onEndFileUpdateDelegate = new EndOperationDelegate(this.OnEndFileUpdate);
            }
            if ((this.onFileUpdateCompletedDelegate == null)) {
                this.onFileUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFileUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginFileUpdateDelegate, new object[] {
                        filePath,
                        newName}, this.onEndFileUpdateDelegate, this.onFileUpdateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginFileCopy(string filePath, string destinationFolder, bool isDuplicate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFileCopy(filePath, destinationFolder, isDuplicate, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndFileCopy(System.IAsyncResult result) {
            return base.Channel.EndFileCopy(result);
        }
        
        private System.IAsyncResult OnBeginFileCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            string destinationFolder = ((string)(inValues[1]));
            bool isDuplicate = ((bool)(inValues[2]));
            return ((IStorageProvider)(this)).BeginFileCopy(filePath, destinationFolder, isDuplicate, callback, asyncState);
        }
        
        private object[] OnEndFileCopy(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndFileCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFileCopyCompleted(object state) {
            if ((this.FileCopyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FileCopyCompleted(this, new FileCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FileCopyAsync(string filePath, string destinationFolder, bool isDuplicate) {
            this.FileCopyAsync(filePath, destinationFolder, isDuplicate, null);
        }
        
        /// <remarks/>
        public void FileCopyAsync(string filePath, string destinationFolder, bool isDuplicate, object userState) {
            if ((this.onBeginFileCopyDelegate == null)) {
                this.onBeginFileCopyDelegate = new BeginOperationDelegate(this.OnBeginFileCopy);
            }
            if ((this.onEndFileCopyDelegate == null)) {
                this.onEndFileCopyDelegate = new EndOperationDelegate(this.OnEndFileCopy);
            }
            if ((this.onFileCopyCompletedDelegate == null)) {
                this.onFileCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFileCopyCompleted);
            }
            base.InvokeAsync(this.onBeginFileCopyDelegate, new object[] {
                        filePath,
                        destinationFolder,
                        isDuplicate}, this.onEndFileCopyDelegate, this.onFileCopyCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginFileMove(string filePath, string destinationFolder, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFileMove(filePath, destinationFolder, overwrite, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndFileMove(System.IAsyncResult result) {
            return base.Channel.EndFileMove(result);
        }
        
        private System.IAsyncResult OnBeginFileMove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            string destinationFolder = ((string)(inValues[1]));
            bool overwrite = ((bool)(inValues[2]));
            return ((IStorageProvider)(this)).BeginFileMove(filePath, destinationFolder, overwrite, callback, asyncState);
        }
        
        private object[] OnEndFileMove(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndFileMove(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFileMoveCompleted(object state) {
            if ((this.FileMoveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FileMoveCompleted(this, new FileMoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FileMoveAsync(string filePath, string destinationFolder, bool overwrite) {
            this.FileMoveAsync(filePath, destinationFolder, overwrite, null);
        }
        
        /// <remarks/>
        public void FileMoveAsync(string filePath, string destinationFolder, bool overwrite, object userState) {
            if ((this.onBeginFileMoveDelegate == null)) {
                this.onBeginFileMoveDelegate = new BeginOperationDelegate(this.OnBeginFileMove);
            }
            if ((this.onEndFileMoveDelegate == null)) {
                this.onEndFileMoveDelegate = new EndOperationDelegate(this.OnEndFileMove);
            }
            if ((this.onFileMoveCompletedDelegate == null)) {
                this.onFileMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFileMoveCompleted);
            }
            base.InvokeAsync(this.onBeginFileMoveDelegate, new object[] {
                        filePath,
                        destinationFolder,
                        overwrite}, this.onEndFileMoveDelegate, this.onFileMoveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginFileDelete(string filePath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFileDelete(filePath, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStorageProvider.EndFileDelete(System.IAsyncResult result) {
            return base.Channel.EndFileDelete(result);
        }
        
        private System.IAsyncResult OnBeginFileDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginFileDelete(filePath, callback, asyncState);
        }
        
        private object[] OnEndFileDelete(System.IAsyncResult result) {
            bool retVal = ((IStorageProvider)(this)).EndFileDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFileDeleteCompleted(object state) {
            if ((this.FileDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FileDeleteCompleted(this, new FileDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FileDeleteAsync(string filePath) {
            this.FileDeleteAsync(filePath, null);
        }
        
        /// <remarks/>
        public void FileDeleteAsync(string filePath, object userState) {
            if ((this.onBeginFileDeleteDelegate == null)) {
                this.onBeginFileDeleteDelegate = new BeginOperationDelegate(this.OnBeginFileDelete);
            }
            if ((this.onEndFileDeleteDelegate == null)) {
                this.onEndFileDeleteDelegate = new EndOperationDelegate(this.OnEndFileDelete);
            }
            if ((this.onFileDeleteCompletedDelegate == null)) {
                this.onFileDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFileDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginFileDeleteDelegate, new object[] {
                        filePath}, this.onEndFileDeleteDelegate, this.onFileDeleteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginGetFileListInFolder(string folderPath, string fileExt, bool allDirectory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFileListInFolder(folderPath, fileExt, allDirectory, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<FileStructure> IStorageProvider.EndGetFileListInFolder(System.IAsyncResult result) {
            return base.Channel.EndGetFileListInFolder(result);
        }
        
        private System.IAsyncResult OnBeginGetFileListInFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folderPath = ((string)(inValues[0]));
            string fileExt = ((string)(inValues[1]));
            bool allDirectory = ((bool)(inValues[2]));
            return ((IStorageProvider)(this)).BeginGetFileListInFolder(folderPath, fileExt, allDirectory, callback, asyncState);
        }
        
        private object[] OnEndGetFileListInFolder(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FileStructure> retVal = ((IStorageProvider)(this)).EndGetFileListInFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFileListInFolderCompleted(object state) {
            if ((this.GetFileListInFolderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFileListInFolderCompleted(this, new GetFileListInFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetFileListInFolderAsync(string folderPath, string fileExt, bool allDirectory) {
            this.GetFileListInFolderAsync(folderPath, fileExt, allDirectory, null);
        }
        
        /// <remarks/>
        public void GetFileListInFolderAsync(string folderPath, string fileExt, bool allDirectory, object userState) {
            if ((this.onBeginGetFileListInFolderDelegate == null)) {
                this.onBeginGetFileListInFolderDelegate = new BeginOperationDelegate(this.OnBeginGetFileListInFolder);
            }
            if ((this.onEndGetFileListInFolderDelegate == null)) {
                this.onEndGetFileListInFolderDelegate = new EndOperationDelegate(this.OnEndGetFileListInFolder);
            }
            if ((this.onGetFileListInFolderCompletedDelegate == null)) {
                this.onGetFileListInFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFileListInFolderCompleted);
            }
            base.InvokeAsync(this.onBeginGetFileListInFolderDelegate, new object[] {
                        folderPath,
                        fileExt,
                        allDirectory}, this.onEndGetFileListInFolderDelegate, this.onGetFileListInFolderCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStorageProvider.BeginFileContentRetrieve(string filePath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFileContentRetrieve(filePath, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IStorageProvider.EndFileContentRetrieve(System.IAsyncResult result) {
            return base.Channel.EndFileContentRetrieve(result);
        }
        
        private System.IAsyncResult OnBeginFileContentRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            return ((IStorageProvider)(this)).BeginFileContentRetrieve(filePath, callback, asyncState);
        }
        
        private object[] OnEndFileContentRetrieve(System.IAsyncResult result) {
            byte[] retVal = ((IStorageProvider)(this)).EndFileContentRetrieve(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFileContentRetrieveCompleted(object state) {
            if ((this.FileContentRetrieveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FileContentRetrieveCompleted(this, new FileContentRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FileContentRetrieveAsync(string filePath) {
            this.FileContentRetrieveAsync(filePath, null);
        }
        
        /// <remarks/>
        public void FileContentRetrieveAsync(string filePath, object userState) {
            if ((this.onBeginFileContentRetrieveDelegate == null)) {
                this.onBeginFileContentRetrieveDelegate = new BeginOperationDelegate(this.OnBeginFileContentRetrieve);
            }
            if ((this.onEndFileContentRetrieveDelegate == null)) {
                this.onEndFileContentRetrieveDelegate = new EndOperationDelegate(this.OnEndFileContentRetrieve);
            }
            if ((this.onFileContentRetrieveCompletedDelegate == null)) {
                this.onFileContentRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFileContentRetrieveCompleted);
            }
            base.InvokeAsync(this.onBeginFileContentRetrieveDelegate, new object[] {
                        filePath}, this.onEndFileContentRetrieveDelegate, this.onFileContentRetrieveCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IStorageProvider CreateChannel() {
            return new StorageProviderClientChannel(this);
        }
        
        private class StorageProviderClientChannel : ChannelBase<IStorageProvider>, IStorageProvider {
            
            public StorageProviderClientChannel(System.ServiceModel.ClientBase<IStorageProvider> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginIsDirectoryExisted(string directoryPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = directoryPath;
                System.IAsyncResult _result = base.BeginInvoke("IsDirectoryExisted", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsDirectoryExisted(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsDirectoryExisted", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDirectoryInsert(string directoryPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = directoryPath;
                System.IAsyncResult _result = base.BeginInvoke("DirectoryInsert", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDirectoryInsert(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DirectoryInsert", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDirectoryUpdate(string directoryPath, string directoryName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = directoryPath;
                _args[1] = directoryName;
                System.IAsyncResult _result = base.BeginInvoke("DirectoryUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDirectoryUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DirectoryUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDirectoryCopy(string directory, string destDirectory, bool copySubs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = directory;
                _args[1] = destDirectory;
                _args[2] = copySubs;
                System.IAsyncResult _result = base.BeginInvoke("DirectoryCopy", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDirectoryCopy(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DirectoryCopy", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDirectoryMove(string directory, string destDirectory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = directory;
                _args[1] = destDirectory;
                System.IAsyncResult _result = base.BeginInvoke("DirectoryMove", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDirectoryMove(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DirectoryMove", _args, result);
            }
            
            public System.IAsyncResult BeginIsDirectoryCanDelete(string directory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = directory;
                System.IAsyncResult _result = base.BeginInvoke("IsDirectoryCanDelete", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsDirectoryCanDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsDirectoryCanDelete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDirectoryDelete(string directory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = directory;
                System.IAsyncResult _result = base.BeginInvoke("DirectoryDelete", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDirectoryDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DirectoryDelete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDirectoryList(string directory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = directory;
                System.IAsyncResult _result = base.BeginInvoke("GetDirectoryList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<DirectoryStructure> EndGetDirectoryList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DirectoryStructure> _result = ((System.Collections.ObjectModel.ObservableCollection<DirectoryStructure>)(base.EndInvoke("GetDirectoryList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFileUpdate(string filePath, string newName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = filePath;
                _args[1] = newName;
                System.IAsyncResult _result = base.BeginInvoke("FileUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndFileUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FileUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFileCopy(string filePath, string destinationFolder, bool isDuplicate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = filePath;
                _args[1] = destinationFolder;
                _args[2] = isDuplicate;
                System.IAsyncResult _result = base.BeginInvoke("FileCopy", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndFileCopy(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FileCopy", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFileMove(string filePath, string destinationFolder, bool overwrite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = filePath;
                _args[1] = destinationFolder;
                _args[2] = overwrite;
                System.IAsyncResult _result = base.BeginInvoke("FileMove", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndFileMove(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FileMove", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFileDelete(string filePath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filePath;
                System.IAsyncResult _result = base.BeginInvoke("FileDelete", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndFileDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FileDelete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFileListInFolder(string folderPath, string fileExt, bool allDirectory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = folderPath;
                _args[1] = fileExt;
                _args[2] = allDirectory;
                System.IAsyncResult _result = base.BeginInvoke("GetFileListInFolder", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FileStructure> EndGetFileListInFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<FileStructure> _result = ((System.Collections.ObjectModel.ObservableCollection<FileStructure>)(base.EndInvoke("GetFileListInFolder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFileContentRetrieve(string filePath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filePath;
                System.IAsyncResult _result = base.BeginInvoke("FileContentRetrieve", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndFileContentRetrieve(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("FileContentRetrieve", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
