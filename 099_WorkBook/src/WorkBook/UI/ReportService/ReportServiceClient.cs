namespace WorkBook.UI.ReportService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportServiceClient : System.ServiceModel.ClientBase<IReportService>, IReportService {
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginUploadDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndUploadDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onUploadDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginClearDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndClearDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onClearDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginStartExportDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndStartExportDelegate;
        
        private System.Threading.SendOrPostCallback onStartExportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetExportStatusDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetExportStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetExportStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetExportedDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetExportedDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onGetExportedDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetReportInformationDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetReportInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetReportInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginStartBuildDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndStartBuildDelegate;
        
        private System.Threading.SendOrPostCallback onStartBuildCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginStopBuildDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndStopBuildDelegate;
        
        private System.Threading.SendOrPostCallback onStopBuildCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetBuildStatusDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetBuildStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetBuildStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetPageDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetPageDelegate;
        
        private System.Threading.SendOrPostCallback onGetPageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetDocumentDataDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetDocumentDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetDocumentDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginStartPrintDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndStartPrintDelegate;
        
        private System.Threading.SendOrPostCallback onStartPrintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginStopPrintDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndStopPrintDelegate;
        
        private System.Threading.SendOrPostCallback onStopPrintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetPrintStatusDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetPrintStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrintStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginGetPrintDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndGetPrintDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrintDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ReportServiceClient() {
        }
        
        public ReportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<UploadDocumentCompletedEventArgs> UploadDocumentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearDocumentCompleted;
        
        public event System.EventHandler<StartExportCompletedEventArgs> StartExportCompleted;
        
        public event System.EventHandler<GetExportStatusCompletedEventArgs> GetExportStatusCompleted;
        
        public event System.EventHandler<GetExportedDocumentCompletedEventArgs> GetExportedDocumentCompleted;
        
        public event System.EventHandler<GetReportInformationCompletedEventArgs> GetReportInformationCompleted;
        
        public event System.EventHandler<StartBuildCompletedEventArgs> StartBuildCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StopBuildCompleted;
        
        public event System.EventHandler<GetBuildStatusCompletedEventArgs> GetBuildStatusCompleted;
        
        public event System.EventHandler<GetPageCompletedEventArgs> GetPageCompleted;
        
        public event System.EventHandler<GetDocumentDataCompletedEventArgs> GetDocumentDataCompleted;
        
        public event System.EventHandler<StartPrintCompletedEventArgs> StartPrintCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StopPrintCompleted;
        
        public event System.EventHandler<GetPrintStatusCompletedEventArgs> GetPrintStatusCompleted;
        
        public event System.EventHandler<GetPrintDocumentCompletedEventArgs> GetPrintDocumentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginUploadDocument(byte[] stream, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadDocument(stream, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DocumentId IReportService.EndUploadDocument(System.IAsyncResult result) {
            return base.Channel.EndUploadDocument(result);
        }
        
        private System.IAsyncResult OnBeginUploadDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] stream = ((byte[])(inValues[0]));
            return ((IReportService)(this)).BeginUploadDocument(stream, callback, asyncState);
        }
        
        private object[] OnEndUploadDocument(System.IAsyncResult result) {
            DocumentId retVal = ((IReportService)(this)).EndUploadDocument(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadDocumentCompleted(object state) {
            if ((this.UploadDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadDocumentCompleted(this, new UploadDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadDocumentAsync(byte[] stream) {
            this.UploadDocumentAsync(stream, null);
        }
        
        public void UploadDocumentAsync(byte[] stream, object userState) {
            if ((this.onBeginUploadDocumentDelegate == null)) {
                this.onBeginUploadDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginUploadDocument);
            }
            if ((this.onEndUploadDocumentDelegate == null)) {
                this.onEndUploadDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndUploadDocument);
            }
            if ((this.onUploadDocumentCompletedDelegate == null)) {
                this.onUploadDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginUploadDocumentDelegate, new object[] {
                        stream}, this.onEndUploadDocumentDelegate, this.onUploadDocumentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginClearDocument(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearDocument(documentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IReportService.EndClearDocument(System.IAsyncResult result) {
            base.Channel.EndClearDocument(result);
        }
        
        private System.IAsyncResult OnBeginClearDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            return ((IReportService)(this)).BeginClearDocument(documentId, callback, asyncState);
        }
        
        private object[] OnEndClearDocument(System.IAsyncResult result) {
            ((IReportService)(this)).EndClearDocument(result);
            return null;
        }
        
        private void OnClearDocumentCompleted(object state) {
            if ((this.ClearDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClearDocumentAsync(DocumentId documentId) {
            this.ClearDocumentAsync(documentId, null);
        }
        
        public void ClearDocumentAsync(DocumentId documentId, object userState) {
            if ((this.onBeginClearDocumentDelegate == null)) {
                this.onBeginClearDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginClearDocument);
            }
            if ((this.onEndClearDocumentDelegate == null)) {
                this.onEndClearDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndClearDocument);
            }
            if ((this.onClearDocumentCompletedDelegate == null)) {
                this.onClearDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginClearDocumentDelegate, new object[] {
                        documentId}, this.onEndClearDocumentDelegate, this.onClearDocumentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginStartExport(DocumentId documentId, ExportFormat format, byte[] serializedExportOptions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartExport(documentId, format, serializedExportOptions, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportId IReportService.EndStartExport(System.IAsyncResult result) {
            return base.Channel.EndStartExport(result);
        }
        
        private System.IAsyncResult OnBeginStartExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            ExportFormat format = ((ExportFormat)(inValues[1]));
            byte[] serializedExportOptions = ((byte[])(inValues[2]));
            return ((IReportService)(this)).BeginStartExport(documentId, format, serializedExportOptions, callback, asyncState);
        }
        
        private object[] OnEndStartExport(System.IAsyncResult result) {
            ExportId retVal = ((IReportService)(this)).EndStartExport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartExportCompleted(object state) {
            if ((this.StartExportCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartExportCompleted(this, new StartExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartExportAsync(DocumentId documentId, ExportFormat format, byte[] serializedExportOptions) {
            this.StartExportAsync(documentId, format, serializedExportOptions, null);
        }
        
        public void StartExportAsync(DocumentId documentId, ExportFormat format, byte[] serializedExportOptions, object userState) {
            if ((this.onBeginStartExportDelegate == null)) {
                this.onBeginStartExportDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginStartExport);
            }
            if ((this.onEndStartExportDelegate == null)) {
                this.onEndStartExportDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndStartExport);
            }
            if ((this.onStartExportCompletedDelegate == null)) {
                this.onStartExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartExportCompleted);
            }
            base.InvokeAsync(this.onBeginStartExportDelegate, new object[] {
                        documentId,
                        format,
                        serializedExportOptions}, this.onEndStartExportDelegate, this.onStartExportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetExportStatus(ExportId exportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExportStatus(exportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportStatus IReportService.EndGetExportStatus(System.IAsyncResult result) {
            return base.Channel.EndGetExportStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetExportStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ExportId exportId = ((ExportId)(inValues[0]));
            return ((IReportService)(this)).BeginGetExportStatus(exportId, callback, asyncState);
        }
        
        private object[] OnEndGetExportStatus(System.IAsyncResult result) {
            ExportStatus retVal = ((IReportService)(this)).EndGetExportStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExportStatusCompleted(object state) {
            if ((this.GetExportStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExportStatusCompleted(this, new GetExportStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExportStatusAsync(ExportId exportId) {
            this.GetExportStatusAsync(exportId, null);
        }
        
        public void GetExportStatusAsync(ExportId exportId, object userState) {
            if ((this.onBeginGetExportStatusDelegate == null)) {
                this.onBeginGetExportStatusDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetExportStatus);
            }
            if ((this.onEndGetExportStatusDelegate == null)) {
                this.onEndGetExportStatusDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetExportStatus);
            }
            if ((this.onGetExportStatusCompletedDelegate == null)) {
                this.onGetExportStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExportStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetExportStatusDelegate, new object[] {
                        exportId}, this.onEndGetExportStatusDelegate, this.onGetExportStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetExportedDocument(ExportId exportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExportedDocument(exportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IReportService.EndGetExportedDocument(System.IAsyncResult result) {
            return base.Channel.EndGetExportedDocument(result);
        }
        
        private System.IAsyncResult OnBeginGetExportedDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ExportId exportId = ((ExportId)(inValues[0]));
            return ((IReportService)(this)).BeginGetExportedDocument(exportId, callback, asyncState);
        }
        
        private object[] OnEndGetExportedDocument(System.IAsyncResult result) {
            byte[] retVal = ((IReportService)(this)).EndGetExportedDocument(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExportedDocumentCompleted(object state) {
            if ((this.GetExportedDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExportedDocumentCompleted(this, new GetExportedDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExportedDocumentAsync(ExportId exportId) {
            this.GetExportedDocumentAsync(exportId, null);
        }
        
        public void GetExportedDocumentAsync(ExportId exportId, object userState) {
            if ((this.onBeginGetExportedDocumentDelegate == null)) {
                this.onBeginGetExportedDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetExportedDocument);
            }
            if ((this.onEndGetExportedDocumentDelegate == null)) {
                this.onEndGetExportedDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetExportedDocument);
            }
            if ((this.onGetExportedDocumentCompletedDelegate == null)) {
                this.onGetExportedDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExportedDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginGetExportedDocumentDelegate, new object[] {
                        exportId}, this.onEndGetExportedDocumentDelegate, this.onGetExportedDocumentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetReportInformation(string reportTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportInformation(reportTypeName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RootReportParameterContainer IReportService.EndGetReportInformation(System.IAsyncResult result) {
            return base.Channel.EndGetReportInformation(result);
        }
        
        private System.IAsyncResult OnBeginGetReportInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string reportTypeName = ((string)(inValues[0]));
            return ((IReportService)(this)).BeginGetReportInformation(reportTypeName, callback, asyncState);
        }
        
        private object[] OnEndGetReportInformation(System.IAsyncResult result) {
            RootReportParameterContainer retVal = ((IReportService)(this)).EndGetReportInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReportInformationCompleted(object state) {
            if ((this.GetReportInformationCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReportInformationCompleted(this, new GetReportInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReportInformationAsync(string reportTypeName) {
            this.GetReportInformationAsync(reportTypeName, null);
        }
        
        public void GetReportInformationAsync(string reportTypeName, object userState) {
            if ((this.onBeginGetReportInformationDelegate == null)) {
                this.onBeginGetReportInformationDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetReportInformation);
            }
            if ((this.onEndGetReportInformationDelegate == null)) {
                this.onEndGetReportInformationDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetReportInformation);
            }
            if ((this.onGetReportInformationCompletedDelegate == null)) {
                this.onGetReportInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetReportInformationDelegate, new object[] {
                        reportTypeName}, this.onEndGetReportInformationDelegate, this.onGetReportInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginStartBuild(string reportTypeName, RootGenericReportParameterContainer reportInformation, byte[] serializedPageData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartBuild(reportTypeName, reportInformation, serializedPageData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DocumentId IReportService.EndStartBuild(System.IAsyncResult result) {
            return base.Channel.EndStartBuild(result);
        }
        
        private System.IAsyncResult OnBeginStartBuild(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string reportTypeName = ((string)(inValues[0]));
            RootGenericReportParameterContainer reportInformation = ((RootGenericReportParameterContainer)(inValues[1]));
            byte[] serializedPageData = ((byte[])(inValues[2]));
            return ((IReportService)(this)).BeginStartBuild(reportTypeName, reportInformation, serializedPageData, callback, asyncState);
        }
        
        private object[] OnEndStartBuild(System.IAsyncResult result) {
            DocumentId retVal = ((IReportService)(this)).EndStartBuild(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartBuildCompleted(object state) {
            if ((this.StartBuildCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartBuildCompleted(this, new StartBuildCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartBuildAsync(string reportTypeName, RootGenericReportParameterContainer reportInformation, byte[] serializedPageData) {
            this.StartBuildAsync(reportTypeName, reportInformation, serializedPageData, null);
        }
        
        public void StartBuildAsync(string reportTypeName, RootGenericReportParameterContainer reportInformation, byte[] serializedPageData, object userState) {
            if ((this.onBeginStartBuildDelegate == null)) {
                this.onBeginStartBuildDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginStartBuild);
            }
            if ((this.onEndStartBuildDelegate == null)) {
                this.onEndStartBuildDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndStartBuild);
            }
            if ((this.onStartBuildCompletedDelegate == null)) {
                this.onStartBuildCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartBuildCompleted);
            }
            base.InvokeAsync(this.onBeginStartBuildDelegate, new object[] {
                        reportTypeName,
                        reportInformation,
                        serializedPageData}, this.onEndStartBuildDelegate, this.onStartBuildCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginStopBuild(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopBuild(documentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IReportService.EndStopBuild(System.IAsyncResult result) {
            base.Channel.EndStopBuild(result);
        }
        
        private System.IAsyncResult OnBeginStopBuild(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            return ((IReportService)(this)).BeginStopBuild(documentId, callback, asyncState);
        }
        
        private object[] OnEndStopBuild(System.IAsyncResult result) {
            ((IReportService)(this)).EndStopBuild(result);
            return null;
        }
        
        private void OnStopBuildCompleted(object state) {
            if ((this.StopBuildCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.StopBuildCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopBuildAsync(DocumentId documentId) {
            this.StopBuildAsync(documentId, null);
        }
        
        public void StopBuildAsync(DocumentId documentId, object userState) {
            if ((this.onBeginStopBuildDelegate == null)) {
                this.onBeginStopBuildDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginStopBuild);
            }
            if ((this.onEndStopBuildDelegate == null)) {
                this.onEndStopBuildDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndStopBuild);
            }
            if ((this.onStopBuildCompletedDelegate == null)) {
                this.onStopBuildCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopBuildCompleted);
            }
            base.InvokeAsync(this.onBeginStopBuildDelegate, new object[] {
                        documentId}, this.onEndStopBuildDelegate, this.onStopBuildCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetBuildStatus(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBuildStatus(documentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BuildStatus IReportService.EndGetBuildStatus(System.IAsyncResult result) {
            return base.Channel.EndGetBuildStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetBuildStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            return ((IReportService)(this)).BeginGetBuildStatus(documentId, callback, asyncState);
        }
        
        private object[] OnEndGetBuildStatus(System.IAsyncResult result) {
            BuildStatus retVal = ((IReportService)(this)).EndGetBuildStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBuildStatusCompleted(object state) {
            if ((this.GetBuildStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBuildStatusCompleted(this, new GetBuildStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBuildStatusAsync(DocumentId documentId) {
            this.GetBuildStatusAsync(documentId, null);
        }
        
        public void GetBuildStatusAsync(DocumentId documentId, object userState) {
            if ((this.onBeginGetBuildStatusDelegate == null)) {
                this.onBeginGetBuildStatusDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetBuildStatus);
            }
            if ((this.onEndGetBuildStatusDelegate == null)) {
                this.onEndGetBuildStatusDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetBuildStatus);
            }
            if ((this.onGetBuildStatusCompletedDelegate == null)) {
                this.onGetBuildStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBuildStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetBuildStatusDelegate, new object[] {
                        documentId}, this.onEndGetBuildStatusDelegate, this.onGetBuildStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetPage(DocumentId documentId, int pageIndex, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPage(documentId, pageIndex, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IReportService.EndGetPage(System.IAsyncResult result) {
            return base.Channel.EndGetPage(result);
        }
        
        private System.IAsyncResult OnBeginGetPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            int pageIndex = ((int)(inValues[1]));
            return ((IReportService)(this)).BeginGetPage(documentId, pageIndex, callback, asyncState);
        }
        
        private object[] OnEndGetPage(System.IAsyncResult result) {
            string retVal = ((IReportService)(this)).EndGetPage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPageCompleted(object state) {
            if ((this.GetPageCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPageCompleted(this, new GetPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPageAsync(DocumentId documentId, int pageIndex) {
            this.GetPageAsync(documentId, pageIndex, null);
        }
        
        public void GetPageAsync(DocumentId documentId, int pageIndex, object userState) {
            if ((this.onBeginGetPageDelegate == null)) {
                this.onBeginGetPageDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetPage);
            }
            if ((this.onEndGetPageDelegate == null)) {
                this.onEndGetPageDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetPage);
            }
            if ((this.onGetPageCompletedDelegate == null)) {
                this.onGetPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPageCompleted);
            }
            base.InvokeAsync(this.onBeginGetPageDelegate, new object[] {
                        documentId,
                        pageIndex}, this.onEndGetPageDelegate, this.onGetPageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetDocumentData(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocumentData(documentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DocumentData IReportService.EndGetDocumentData(System.IAsyncResult result) {
            return base.Channel.EndGetDocumentData(result);
        }
        
        private System.IAsyncResult OnBeginGetDocumentData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            return ((IReportService)(this)).BeginGetDocumentData(documentId, callback, asyncState);
        }
        
        private object[] OnEndGetDocumentData(System.IAsyncResult result) {
            DocumentData retVal = ((IReportService)(this)).EndGetDocumentData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDocumentDataCompleted(object state) {
            if ((this.GetDocumentDataCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocumentDataCompleted(this, new GetDocumentDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDocumentDataAsync(DocumentId documentId) {
            this.GetDocumentDataAsync(documentId, null);
        }
        
        public void GetDocumentDataAsync(DocumentId documentId, object userState) {
            if ((this.onBeginGetDocumentDataDelegate == null)) {
                this.onBeginGetDocumentDataDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetDocumentData);
            }
            if ((this.onEndGetDocumentDataDelegate == null)) {
                this.onEndGetDocumentDataDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetDocumentData);
            }
            if ((this.onGetDocumentDataCompletedDelegate == null)) {
                this.onGetDocumentDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocumentDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocumentDataDelegate, new object[] {
                        documentId}, this.onEndGetDocumentDataDelegate, this.onGetDocumentDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginStartPrint(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartPrint(documentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrintId IReportService.EndStartPrint(System.IAsyncResult result) {
            return base.Channel.EndStartPrint(result);
        }
        
        private System.IAsyncResult OnBeginStartPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentId documentId = ((DocumentId)(inValues[0]));
            return ((IReportService)(this)).BeginStartPrint(documentId, callback, asyncState);
        }
        
        private object[] OnEndStartPrint(System.IAsyncResult result) {
            PrintId retVal = ((IReportService)(this)).EndStartPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartPrintCompleted(object state) {
            if ((this.StartPrintCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartPrintCompleted(this, new StartPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartPrintAsync(DocumentId documentId) {
            this.StartPrintAsync(documentId, null);
        }
        
        public void StartPrintAsync(DocumentId documentId, object userState) {
            if ((this.onBeginStartPrintDelegate == null)) {
                this.onBeginStartPrintDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginStartPrint);
            }
            if ((this.onEndStartPrintDelegate == null)) {
                this.onEndStartPrintDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndStartPrint);
            }
            if ((this.onStartPrintCompletedDelegate == null)) {
                this.onStartPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartPrintCompleted);
            }
            base.InvokeAsync(this.onBeginStartPrintDelegate, new object[] {
                        documentId}, this.onEndStartPrintDelegate, this.onStartPrintCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginStopPrint(PrintId printId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopPrint(printId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IReportService.EndStopPrint(System.IAsyncResult result) {
            base.Channel.EndStopPrint(result);
        }
        
        private System.IAsyncResult OnBeginStopPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintId printId = ((PrintId)(inValues[0]));
            return ((IReportService)(this)).BeginStopPrint(printId, callback, asyncState);
        }
        
        private object[] OnEndStopPrint(System.IAsyncResult result) {
            ((IReportService)(this)).EndStopPrint(result);
            return null;
        }
        
        private void OnStopPrintCompleted(object state) {
            if ((this.StopPrintCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.StopPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopPrintAsync(PrintId printId) {
            this.StopPrintAsync(printId, null);
        }
        
        public void StopPrintAsync(PrintId printId, object userState) {
            if ((this.onBeginStopPrintDelegate == null)) {
                this.onBeginStopPrintDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginStopPrint);
            }
            if ((this.onEndStopPrintDelegate == null)) {
                this.onEndStopPrintDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndStopPrint);
            }
            if ((this.onStopPrintCompletedDelegate == null)) {
                this.onStopPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopPrintCompleted);
            }
            base.InvokeAsync(this.onBeginStopPrintDelegate, new object[] {
                        printId}, this.onEndStopPrintDelegate, this.onStopPrintCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetPrintStatus(PrintId printId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintStatus(printId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrintStatus IReportService.EndGetPrintStatus(System.IAsyncResult result) {
            return base.Channel.EndGetPrintStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetPrintStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintId printId = ((PrintId)(inValues[0]));
            return ((IReportService)(this)).BeginGetPrintStatus(printId, callback, asyncState);
        }
        
        private object[] OnEndGetPrintStatus(System.IAsyncResult result) {
            PrintStatus retVal = ((IReportService)(this)).EndGetPrintStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrintStatusCompleted(object state) {
            if ((this.GetPrintStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintStatusCompleted(this, new GetPrintStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrintStatusAsync(PrintId printId) {
            this.GetPrintStatusAsync(printId, null);
        }
        
        public void GetPrintStatusAsync(PrintId printId, object userState) {
            if ((this.onBeginGetPrintStatusDelegate == null)) {
                this.onBeginGetPrintStatusDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetPrintStatus);
            }
            if ((this.onEndGetPrintStatusDelegate == null)) {
                this.onEndGetPrintStatusDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetPrintStatus);
            }
            if ((this.onGetPrintStatusCompletedDelegate == null)) {
                this.onGetPrintStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrintStatusDelegate, new object[] {
                        printId}, this.onEndGetPrintStatusDelegate, this.onGetPrintStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IReportService.BeginGetPrintDocument(PrintId printId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintDocument(printId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IReportService.EndGetPrintDocument(System.IAsyncResult result) {
            return base.Channel.EndGetPrintDocument(result);
        }
        
        private System.IAsyncResult OnBeginGetPrintDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintId printId = ((PrintId)(inValues[0]));
            return ((IReportService)(this)).BeginGetPrintDocument(printId, callback, asyncState);
        }
        
        private object[] OnEndGetPrintDocument(System.IAsyncResult result) {
            byte[] retVal = ((IReportService)(this)).EndGetPrintDocument(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrintDocumentCompleted(object state) {
            if ((this.GetPrintDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintDocumentCompleted(this, new GetPrintDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrintDocumentAsync(PrintId printId) {
            this.GetPrintDocumentAsync(printId, null);
        }
        
        public void GetPrintDocumentAsync(PrintId printId, object userState) {
            if ((this.onBeginGetPrintDocumentDelegate == null)) {
                this.onBeginGetPrintDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginGetPrintDocument);
            }
            if ((this.onEndGetPrintDocumentDelegate == null)) {
                this.onEndGetPrintDocumentDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndGetPrintDocument);
            }
            if ((this.onGetPrintDocumentCompletedDelegate == null)) {
                this.onGetPrintDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrintDocumentDelegate, new object[] {
                        printId}, this.onEndGetPrintDocumentDelegate, this.onGetPrintDocumentCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IReportService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IReportService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IReportService CreateChannel() {
            return new ReportServiceClientChannel(this);
        }
        
        private class ReportServiceClientChannel : System.ServiceModel.ClientBase<IReportService>.ChannelBase<IReportService>, IReportService {
            
            public ReportServiceClientChannel(System.ServiceModel.ClientBase<IReportService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginUploadDocument(byte[] stream, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stream;
                System.IAsyncResult _result = base.BeginInvoke("UploadDocument", _args, callback, asyncState);
                return _result;
            }
            
            public DocumentId EndUploadDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                DocumentId _result = ((DocumentId)(base.EndInvoke("UploadDocument", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginClearDocument(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentId;
                System.IAsyncResult _result = base.BeginInvoke("ClearDocument", _args, callback, asyncState);
                return _result;
            }
            
            public void EndClearDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearDocument", _args, result);
            }
            
            public System.IAsyncResult BeginStartExport(DocumentId documentId, ExportFormat format, byte[] serializedExportOptions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = documentId;
                _args[1] = format;
                _args[2] = serializedExportOptions;
                System.IAsyncResult _result = base.BeginInvoke("StartExport", _args, callback, asyncState);
                return _result;
            }
            
            public ExportId EndStartExport(System.IAsyncResult result) {
                object[] _args = new object[0];
                ExportId _result = ((ExportId)(base.EndInvoke("StartExport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetExportStatus(ExportId exportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = exportId;
                System.IAsyncResult _result = base.BeginInvoke("GetExportStatus", _args, callback, asyncState);
                return _result;
            }
            
            public ExportStatus EndGetExportStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                ExportStatus _result = ((ExportStatus)(base.EndInvoke("GetExportStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetExportedDocument(ExportId exportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = exportId;
                System.IAsyncResult _result = base.BeginInvoke("GetExportedDocument", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetExportedDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetExportedDocument", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetReportInformation(string reportTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reportTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetReportInformation", _args, callback, asyncState);
                return _result;
            }
            
            public RootReportParameterContainer EndGetReportInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                RootReportParameterContainer _result = ((RootReportParameterContainer)(base.EndInvoke("GetReportInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartBuild(string reportTypeName, RootGenericReportParameterContainer reportInformation, byte[] serializedPageData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = reportTypeName;
                _args[1] = reportInformation;
                _args[2] = serializedPageData;
                System.IAsyncResult _result = base.BeginInvoke("StartBuild", _args, callback, asyncState);
                return _result;
            }
            
            public DocumentId EndStartBuild(System.IAsyncResult result) {
                object[] _args = new object[0];
                DocumentId _result = ((DocumentId)(base.EndInvoke("StartBuild", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStopBuild(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentId;
                System.IAsyncResult _result = base.BeginInvoke("StopBuild", _args, callback, asyncState);
                return _result;
            }
            
            public void EndStopBuild(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("StopBuild", _args, result);
            }
            
            public System.IAsyncResult BeginGetBuildStatus(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentId;
                System.IAsyncResult _result = base.BeginInvoke("GetBuildStatus", _args, callback, asyncState);
                return _result;
            }
            
            public BuildStatus EndGetBuildStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                BuildStatus _result = ((BuildStatus)(base.EndInvoke("GetBuildStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPage(DocumentId documentId, int pageIndex, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = documentId;
                _args[1] = pageIndex;
                System.IAsyncResult _result = base.BeginInvoke("GetPage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetPage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDocumentData(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentId;
                System.IAsyncResult _result = base.BeginInvoke("GetDocumentData", _args, callback, asyncState);
                return _result;
            }
            
            public DocumentData EndGetDocumentData(System.IAsyncResult result) {
                object[] _args = new object[0];
                DocumentData _result = ((DocumentData)(base.EndInvoke("GetDocumentData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartPrint(DocumentId documentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentId;
                System.IAsyncResult _result = base.BeginInvoke("StartPrint", _args, callback, asyncState);
                return _result;
            }
            
            public PrintId EndStartPrint(System.IAsyncResult result) {
                object[] _args = new object[0];
                PrintId _result = ((PrintId)(base.EndInvoke("StartPrint", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStopPrint(PrintId printId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = printId;
                System.IAsyncResult _result = base.BeginInvoke("StopPrint", _args, callback, asyncState);
                return _result;
            }
            
            public void EndStopPrint(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("StopPrint", _args, result);
            }
            
            public System.IAsyncResult BeginGetPrintStatus(PrintId printId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = printId;
                System.IAsyncResult _result = base.BeginInvoke("GetPrintStatus", _args, callback, asyncState);
                return _result;
            }
            
            public PrintStatus EndGetPrintStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                PrintStatus _result = ((PrintStatus)(base.EndInvoke("GetPrintStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPrintDocument(PrintId printId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = printId;
                System.IAsyncResult _result = base.BeginInvoke("GetPrintDocument", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetPrintDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetPrintDocument", _args, result)));
                return _result;
            }
        }
    }
}
